/*
 * Two factory methods on the static partial RosterSetup class each build one enemy definition from
 * hard-coded values: a stationary hazard drawn from invisibleDamage.xml, and a wall gun drawn from
 * wallGun.xml. Each call creates a new Enemy and loads its sprite sheet and animation data from
 * the same XML path, using the passed GraphicsDevice for the sheet. It then sets the enemy's
 * stats, seeds its counters and appends one EnemyMode per behaviour state. The gun's modes name
 * each other by string ID, so idle, attack and cooldownTime form a timed cycle.
 */
namespace GameEngine.Enemies {
	using Microsoft.Xna.Framework.Graphics;
	public static partial class RosterSetup {

		/// <summary>
		/// Builds a single-mode enemy that never moves and is set to invulnerablenocollision. Its
		/// harm comes from DrainDamage rather than DamagePoints. Each call returns a new instance
		/// with its own Modes list and counters, so callers can change one copy without touching
		/// another.
		/// </summary>
		public static Enemy GetEnvironmentalHazard(GraphicsDevice graphics) {
			Enemy enemy = new Enemy();
			// The sheet and the AnimationHelper must read the same XML path, or the frames drawn
			// will not match the animation names that the modes ask for, such as "idle".
			enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\"+"invisibleDamage.xml");
			enemy.animationHelper = new AnimationHelper("animations\\"+"invisibleDamage.xml","");
			// OverrideWidth and OverrideHeight are -1 here, while the wall gun sets both to 80, so
			// the two enemies take different sizing paths.
			enemy.OverrideWidth=-1;
			enemy.OverrideHeight=-1;
			enemy.OffsetX=0;
			enemy.OffsetY=0;
			enemy.DestroyOnCollion=false;
			enemy.DieOnCollisionWithRad=false;
			// With 99 hit points and a mode set to invulnerablenocollision, this enemy is not
			// built to be worn down by hits.
			enemy.MaxHitPoints=99;
			enemy.ShakeScreenOnDeath = false;
			// DamagePoints is 0, so the only damage this enemy is configured to deal is the drain
			// set two lines below. The four TouchDamage flags still mark every side as a touch
			// side.
			enemy.DamagePoints=0;
			enemy.TouchDamageTop = true;
			enemy.TouchDamageBottom = true;
			enemy.TouchDamageFront = true;
			enemy.TouchDamageBack = true;
			enemy.scrapType = Scrap.ScrapType.None;
			// Drain of 1 per interval of 600. The wall gun pairs a drain of 0 with an interval of
			// 1000, so changing only the interval there would have no effect.
			enemy.DrainDamage=1;
			enemy.DrainDamageInterval=600;
			enemy.CanMoveRad=false;
			enemy.IsBoss=false;
			enemy.Name="";
			enemy.HasGravity=false;
			enemy.Mass=16;
			enemy.DamageEffect="DebrisExplosion";
			enemy.DamageSound="None";
			enemy.DeathSound="explosion";
			// The death spawn uses the same "enemies:<id>" string form as the gun's mode spawns.
			// Here it is paired with direction "opposite", whereas the gun uses "same".
			enemy.SpawnOnDeath="enemies:2006";
			enemy.SpawnOnDeathDirection="opposite";
			enemy.SpawnOnDeathX=-1;
			enemy.SpawnOnDeathY=-1;
			enemy.SpawnOnDeathOffsetX=0;
			enemy.SpawnOnDeathOffsetY=0;
			// The Modes list is created before any mode is added, so that the Modes.Add calls
			// below have a list to add to.
			enemy.Modes = new System.Collections.Generic.List<EnemyMode>();
			// These four counters are seeded on both enemies in this file. A mode counter is added
			// next to each mode, with its key built as "mode" + lowercased ID + "count".
			enemy.Counters.Add("jumpcount", 0);
			enemy.Counters.Add("hitradcount", 0);
			enemy.Counters.Add("hitbyradcount", 0);
			enemy.Counters.Add("spawnedenemycount", 0);
			// The only mode: a looping "idle" animation with every speed, jump, sine and follow
			// value at zero, and every trigger target set to "none". As a result, nothing in these
			// settings moves it to another mode.
			EnemyMode enemyMode = new EnemyMode();
			enemyMode.ActAsCollisionTile=false;
			enemyMode.AfterXMilliseconds="none";
			enemyMode.AfterXMillisecondsValue=1000;
			enemyMode.AlwaysFaceLeft=true;
			enemyMode.AlwaysFaceRad=false;
			enemyMode.AnimationName="idle";
			enemyMode.HasGravity=false;
			enemyMode.ID="idle";
			enemyMode.IgnoreWorldCollisions=false;
			enemyMode.JumpForce=0;
			enemyMode.JumpInterval=0;
			enemyMode.JumpTime=0;
			enemyMode.LoopAnimation=true;
			enemyMode.MoveToDoneMode="none";
			enemyMode.MoveToMilliseconds=1000;
			enemyMode.MoveToX=-1;
			enemyMode.MoveToY=-1;
			enemyMode.OnAnimationEnded="none";
			enemyMode.OnCollisionBottom="none";
			enemyMode.OnCollisionLeft="none";
			enemyMode.OnCollisionRight="none";
			enemyMode.OnCollisionTop="none";
			enemyMode.OnCondition="none";
			enemyMode.OnConditionCounter="none";
			// OnConditionOperator is "greater than" here and in the gun's idle mode, but "none" in
			// the gun's other modes. In each case, OnCondition itself is "none".
			enemyMode.OnConditionOperator="greater than";
			enemyMode.OnConditionValue=0;
			enemyMode.OnDamaged="none";
			enemyMode.OnHitByRad="";
			enemyMode.OnHitPointPercent="none";
			enemyMode.OnHitPointPercentValue=0;
			enemyMode.OnHitRad="none";
			enemyMode.OnXPixelsAwayRad="none";
			enemyMode.OnXPixelsAwayRadBack=true;
			enemyMode.OnXPixelsAwayRadFront=true;
			enemyMode.OnXPixelsAwayRadValue=0;
			enemyMode.OnXPixelsFromRad="none";
			enemyMode.OnXPixelsFromRadBack=true;
			enemyMode.OnXPixelsFromRadFront=true;
			enemyMode.OnXPixelsFromRadValue=0;
			enemyMode.OnYPixelsAwayRad="none";
			enemyMode.OnYPixelsAwayRadAbove=true;
			enemyMode.OnYPixelsAwayRadBelow=true;
			enemyMode.OnYPixelsAwayRadValue=0;
			enemyMode.OnYPixelsFromRad="none";
			enemyMode.OnYPixelsFromRadAbove=true;
			enemyMode.OnYPixelsFromRadBelow=true;
			enemyMode.OnYPixelsFromRadValue=0;
			enemyMode.SpawnAfterXMilliseconds="none";
			enemyMode.SpawnAfterXMillisecondsDirection="same";
			enemyMode.SpawnAfterXMillisecondsOffsetX=0;
			enemyMode.SpawnAfterXMillisecondsOffsetY=0;
			enemyMode.SpawnAfterXMillisecondsSound="None";
			enemyMode.SpawnAfterXMillisecondsValue=1000;
			enemyMode.SpawnAfterXMillisecondsX=-1;
			enemyMode.SpawnAfterXMillisecondsY=-1;
			enemyMode.TurnAwayFromRad=false;
			// invulnerablenocollision is used for this mode and for the gun's explode mode. All of
			// the gun's other modes are vulnerable.
			enemyMode.Vulnerability = EnemyVulnerability.invulnerablenocollision;
			enemyMode.XFollowRad=false;
			enemyMode.XReverseAtEdge=false;
			enemyMode.XReverseAtScreenEdge=false;
			enemyMode.XReverseOnCollision=false;
			enemyMode.XReverseOnDamage=false;
			enemyMode.XReverseOnHitRad=false;
			enemyMode.XSinPeriod=0;
			enemyMode.XSinRadius=0;
			enemyMode.XSpeed=0;
			enemyMode.XSpeedMax=0;
			enemyMode.YFollowRad=false;
			enemyMode.YReverseAtEdge=false;
			enemyMode.YReverseAtScreenEdge=false;
			enemyMode.YReverseOnCollision=false;
			enemyMode.YReverseOnDamage=false;
			enemyMode.YReverseOnHitRad=false;
			enemyMode.YSinPeriod=0;
			enemyMode.YSinRadius=0;
			enemyMode.YSpeed=0;
			enemyMode.YSpeedMax=0;
			enemyMode.AlwaysFaceRight=false;
			enemyMode.IsLightSource=false;
			enemy.Counters.Add("modeidlecount", 0);
			// The mode is added last, after all of its fields are set, and the enemy is returned
			// with exactly one mode.
			enemy.Modes.Add(enemyMode);
			return enemy;
		}
		
		
		/// <summary>
		/// Builds the wall gun: a fixed, left-facing enemy with 35 hit points that cycles idle →
		/// attack → cooldownTime → idle on timers and on the target's distance. The modes are
		/// appended in the order idle, attack, explode, crater, dead, cooldownTime. Transitions
		/// refer to modes by ID string rather than by list position, so reordering the Add calls
		/// does not break the links. Renaming an ID does break them unless every string that names
		/// it is renamed too.
		/// </summary>
		public static Enemy Getboss_BerlinWallGun4(GraphicsDevice graphics) {
			Enemy enemy = new Enemy();
			enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\"+"wallGun.xml");
			enemy.animationHelper = new AnimationHelper("animations\\"+"wallGun.xml","");
			// A fixed 80×80 size, unlike the hazard's -1 values.
			enemy.OverrideWidth=80;
			enemy.OverrideHeight=80;
			enemy.OffsetX=0;
			enemy.OffsetY=0;
			enemy.DestroyOnCollion=false;
			enemy.DieOnCollisionWithRad=false;
			// 35 hit points, with 8 touch damage on all four sides. Vulnerable modes take hits,
			// while the explode mode does not.
			enemy.MaxHitPoints=35;
			enemy.ShakeScreenOnDeath = false;
			enemy.DamagePoints=8;
			enemy.TouchDamageTop = true;
			enemy.TouchDamageBottom = true;
			enemy.TouchDamageFront = true;
			enemy.TouchDamageBack = true;
			// Defeating this enemy yields SmallScrap, whereas the hazard yields none.
			enemy.scrapType = Scrap.ScrapType.SmallScrap;
			enemy.DrainDamage=0;
			enemy.DrainDamageInterval=1000;
			enemy.CanMoveRad=false;
			enemy.IsBoss=false;
			enemy.Name="berlingun4";
			enemy.HasGravity=false;
			// Mass 9999, against the hazard's 16. Together with zero speeds and HasGravity=false,
			// this keeps the gun in place.
			enemy.Mass=9999;
			enemy.DamageEffect="ImpactDebrisLight";
			enemy.DamageSound="damage";
			enemy.DeathSound="smallDeath";
			// On death it spawns "enemies:2001" facing the same way. DeathSound is "smallDeath"
			// and DamageSound is "damage".
			enemy.SpawnOnDeath="enemies:2001";
			enemy.SpawnOnDeathDirection="same";
			enemy.SpawnOnDeathX=-1;
			enemy.SpawnOnDeathY=-1;
			enemy.SpawnOnDeathOffsetX=0;
			enemy.SpawnOnDeathOffsetY=0;
			// A new list per call, filled in the order of the Add calls below. IDs inside it
			// should stay unique, because transitions look modes up by ID string.
			enemy.Modes = new System.Collections.Generic.List<EnemyMode>();
			enemy.Counters.Add("jumpcount", 0);
			enemy.Counters.Add("hitradcount", 0);
			enemy.Counters.Add("hitbyradcount", 0);
			enemy.Counters.Add("spawnedenemycount", 0);
			// Idle mode, added first. It has three ways out to "attack": a timer, and X and Y
			// proximity triggers. It also has one distance trigger to "cooldownTime".
			EnemyMode enemyMode00 = new EnemyMode();
			enemyMode00.ActAsCollisionTile=false;
			// After 2500 in idle, the target is "attack". Paired with the 2500 in cooldownTime, an
			// untouched cycle spends 2500 idle, one attack animation, then 2500 cooling down
			// before returning here.
			enemyMode00.AfterXMilliseconds="attack";
			enemyMode00.AfterXMillisecondsValue=2500;
			enemyMode00.AlwaysFaceLeft=true;
			enemyMode00.AlwaysFaceRad=false;
			enemyMode00.AnimationName="idle";
			enemyMode00.HasGravity=false;
			enemyMode00.ID="idle";
			enemyMode00.IgnoreWorldCollisions=false;
			enemyMode00.JumpForce=0;
			enemyMode00.JumpInterval=0;
			enemyMode00.JumpTime=0;
			enemyMode00.LoopAnimation=true;
			enemyMode00.MoveToDoneMode="none";
			enemyMode00.MoveToMilliseconds=1000;
			enemyMode00.MoveToX=-1;
			enemyMode00.MoveToY=-1;
			enemyMode00.OnAnimationEnded="none";
			enemyMode00.OnCollisionBottom="none";
			enemyMode00.OnCollisionLeft="none";
			enemyMode00.OnCollisionRight="none";
			enemyMode00.OnCollisionTop="none";
			enemyMode00.OnCondition="none";
			enemyMode00.OnConditionCounter="none";
			enemyMode00.OnConditionOperator="greater than";
			enemyMode00.OnConditionValue=0;
			enemyMode00.OnDamaged="none";
			enemyMode00.OnHitByRad="";
			enemyMode00.OnHitPointPercent="none";
			enemyMode00.OnHitPointPercentValue=0;
			enemyMode00.OnHitRad="none";
			// An "away" trigger with value 550 sends the gun to cooldownTime, so it is set to stop
			// its attack cycle once the target is 550 pixels or more off along X. Front and back
			// are both enabled, so the side does not matter.
			enemyMode00.OnXPixelsAwayRad="cooldownTime";
			enemyMode00.OnXPixelsAwayRadBack=true;
			enemyMode00.OnXPixelsAwayRadFront=true;
			enemyMode00.OnXPixelsAwayRadValue=550;
			// A close-range X trigger with value 25 jumps straight to attack, ahead of the 2500
			// timer. For example, a target 20 pixels away along X would hit it, while one at 30
			// would not.
			enemyMode00.OnXPixelsFromRad="attack";
			enemyMode00.OnXPixelsFromRadBack=true;
			enemyMode00.OnXPixelsFromRadFront=true;
			enemyMode00.OnXPixelsFromRadValue=25;
			// The Y-away value of 400 is paired with target "none", so no Y-distance transition to
			// another mode is set here.
			enemyMode00.OnYPixelsAwayRad="none";
			enemyMode00.OnYPixelsAwayRadAbove=true;
			enemyMode00.OnYPixelsAwayRadBelow=true;
			enemyMode00.OnYPixelsAwayRadValue=400;
			// A close-range Y trigger with value 15 also targets attack, with both above and below
			// enabled.
			enemyMode00.OnYPixelsFromRad="attack";
			enemyMode00.OnYPixelsFromRadAbove=true;
			enemyMode00.OnYPixelsFromRadBelow=true;
			enemyMode00.OnYPixelsFromRadValue=15;
			enemyMode00.SpawnAfterXMilliseconds="none";
			enemyMode00.SpawnAfterXMillisecondsDirection="same";
			enemyMode00.SpawnAfterXMillisecondsOffsetX=0;
			enemyMode00.SpawnAfterXMillisecondsOffsetY=0;
			enemyMode00.SpawnAfterXMillisecondsSound="None";
			enemyMode00.SpawnAfterXMillisecondsValue=1000;
			enemyMode00.SpawnAfterXMillisecondsX=-1;
			enemyMode00.SpawnAfterXMillisecondsY=-1;
			enemyMode00.TurnAwayFromRad=false;
			// Vulnerable while idle, so the gun can be damaged between shots.
			enemyMode00.Vulnerability = EnemyVulnerability.vulnerable;
			enemyMode00.XFollowRad=false;
			enemyMode00.XReverseAtEdge=false;
			enemyMode00.XReverseAtScreenEdge=false;
			enemyMode00.XReverseOnCollision=false;
			enemyMode00.XReverseOnDamage=false;
			enemyMode00.XReverseOnHitRad=false;
			enemyMode00.XSinPeriod=0;
			enemyMode00.XSinRadius=0;
			enemyMode00.XSpeed=0;
			enemyMode00.XSpeedMax=0;
			enemyMode00.YFollowRad=false;
			enemyMode00.YReverseAtEdge=false;
			enemyMode00.YReverseAtScreenEdge=false;
			enemyMode00.YReverseOnCollision=false;
			enemyMode00.YReverseOnDamage=false;
			enemyMode00.YReverseOnHitRad=false;
			enemyMode00.YSinPeriod=0;
			enemyMode00.YSinRadius=0;
			enemyMode00.YSpeed=0;
			enemyMode00.YSpeedMax=0;
			enemyMode00.AlwaysFaceRight=false;
			enemyMode00.IsLightSource=false;
			// The key "modeidlecount" matches ID "idle". The hazard uses the same key, but on its
			// own enemy, so there is no clash.
			enemy.Counters.Add("modeidlecount", 0);
			enemy.Modes.Add(enemyMode00);


			// Attack mode. It plays the "attack" animation, fires a spawn on its timer, and hands
			// off to cooldownTime when the animation ends. It has no other transitions.
			EnemyMode enemyMode01 = new EnemyMode();
			enemyMode01.ActAsCollisionTile=false;
			enemyMode01.AfterXMilliseconds="none";
			enemyMode01.AfterXMillisecondsValue=1000;
			enemyMode01.AlwaysFaceLeft=true;
			enemyMode01.AlwaysFaceRad=false;
			enemyMode01.AnimationName="attack";
			enemyMode01.HasGravity=false;
			enemyMode01.ID="attack";
			enemyMode01.IgnoreWorldCollisions=false;
			enemyMode01.JumpForce=0;
			enemyMode01.JumpInterval=0;
			enemyMode01.JumpTime=0;
			enemyMode01.LoopAnimation=true;
			enemyMode01.MoveToDoneMode="none";
			enemyMode01.MoveToMilliseconds=1000;
			enemyMode01.MoveToX=-1;
			enemyMode01.MoveToY=-1;
			enemyMode01.OnAnimationEnded="cooldownTime";
			enemyMode01.OnCollisionBottom="none";
			enemyMode01.OnCollisionLeft="none";
			enemyMode01.OnCollisionRight="none";
			enemyMode01.OnCollisionTop="none";
			enemyMode01.OnCondition="none";
			enemyMode01.OnConditionCounter="none";
			enemyMode01.OnConditionOperator="none";
			enemyMode01.OnConditionValue=0;
			enemyMode01.OnDamaged="none";
			enemyMode01.OnHitByRad="";
			enemyMode01.OnHitPointPercent="none";
			enemyMode01.OnHitPointPercentValue=0;
			enemyMode01.OnHitRad="none";
			enemyMode01.OnXPixelsAwayRad="none";
			enemyMode01.OnXPixelsAwayRadBack=true;
			enemyMode01.OnXPixelsAwayRadFront=true;
			enemyMode01.OnXPixelsAwayRadValue=0;
			enemyMode01.OnXPixelsFromRad="none";
			enemyMode01.OnXPixelsFromRadBack=true;
			enemyMode01.OnXPixelsFromRadFront=true;
			enemyMode01.OnXPixelsFromRadValue=0;
			enemyMode01.OnYPixelsAwayRad="none";
			enemyMode01.OnYPixelsAwayRadAbove=true;
			enemyMode01.OnYPixelsAwayRadBelow=true;
			enemyMode01.OnYPixelsAwayRadValue=0;
			enemyMode01.OnYPixelsFromRad="none";
			enemyMode01.OnYPixelsFromRadAbove=true;
			enemyMode01.OnYPixelsFromRadBelow=true;
			enemyMode01.OnYPixelsFromRadValue=0;
			// The spawn entry "enemies:1060" is what the gun fires during attack, with sound
			// "shoot".
			enemyMode01.SpawnAfterXMilliseconds="enemies:1060";
			enemyMode01.SpawnAfterXMillisecondsDirection="same";
			enemyMode01.SpawnAfterXMillisecondsOffsetX=40;
			enemyMode01.SpawnAfterXMillisecondsOffsetY=0;
			enemyMode01.SpawnAfterXMillisecondsSound="shoot";
			// The spawn timer is 375 here. Every other mode keeps the value at 1000 but sets the
			// target to "none", so only this mode has a spawn target.
			enemyMode01.SpawnAfterXMillisecondsValue=375;
			enemyMode01.SpawnAfterXMillisecondsX=-1;
			enemyMode01.SpawnAfterXMillisecondsY=-1;
			enemyMode01.TurnAwayFromRad=false;
			// Vulnerable while attacking, just as when idle.
			enemyMode01.Vulnerability = EnemyVulnerability.vulnerable;
			enemyMode01.XFollowRad=false;
			enemyMode01.XReverseAtEdge=false;
			enemyMode01.XReverseAtScreenEdge=false;
			enemyMode01.XReverseOnCollision=false;
			enemyMode01.XReverseOnDamage=false;
			enemyMode01.XReverseOnHitRad=false;
			enemyMode01.XSinPeriod=0;
			enemyMode01.XSinRadius=0;
			enemyMode01.XSpeed=0;
			enemyMode01.XSpeedMax=0;
			enemyMode01.YFollowRad=false;
			enemyMode01.YReverseAtEdge=false;
			enemyMode01.YReverseAtScreenEdge=false;
			enemyMode01.YReverseOnCollision=false;
			enemyMode01.YReverseOnDamage=false;
			enemyMode01.YReverseOnHitRad=false;
			enemyMode01.YSinPeriod=0;
			enemyMode01.YSinRadius=0;
			enemyMode01.YSpeed=0;
			enemyMode01.YSpeedMax=0;
			enemyMode01.AlwaysFaceRight=false;
			enemyMode01.IsLightSource=false;
			// The key "modeattackcount" follows the ID "attack".
			enemy.Counters.Add("modeattackcount", 0);
			enemy.Modes.Add(enemyMode01);


			// Explode mode: it plays "explode" and has every trigger target set to "none". It is
			// invulnerablenocollision, and this mode sets no way back out of it.
			EnemyMode enemyMode02 = new EnemyMode();
			enemyMode02.ActAsCollisionTile=false;
			enemyMode02.AfterXMilliseconds="none";
			enemyMode02.AfterXMillisecondsValue=1000;
			enemyMode02.AlwaysFaceLeft=true;
			enemyMode02.AlwaysFaceRad=false;
			enemyMode02.AnimationName="explode";
			enemyMode02.HasGravity=false;
			enemyMode02.ID="explode";
			enemyMode02.IgnoreWorldCollisions=false;
			enemyMode02.JumpForce=0;
			enemyMode02.JumpInterval=0;
			enemyMode02.JumpTime=0;
			enemyMode02.LoopAnimation=true;
			enemyMode02.MoveToDoneMode="none";
			enemyMode02.MoveToMilliseconds=1000;
			enemyMode02.MoveToX=-1;
			enemyMode02.MoveToY=-1;
			enemyMode02.OnAnimationEnded="none";
			enemyMode02.OnCollisionBottom="none";
			enemyMode02.OnCollisionLeft="none";
			enemyMode02.OnCollisionRight="none";
			enemyMode02.OnCollisionTop="none";
			enemyMode02.OnCondition="none";
			enemyMode02.OnConditionCounter="none";
			enemyMode02.OnConditionOperator="none";
			enemyMode02.OnConditionValue=0;
			enemyMode02.OnDamaged="none";
			enemyMode02.OnHitByRad="";
			enemyMode02.OnHitPointPercent="none";
			enemyMode02.OnHitPointPercentValue=0;
			enemyMode02.OnHitRad="none";
			enemyMode02.OnXPixelsAwayRad="none";
			enemyMode02.OnXPixelsAwayRadBack=true;
			enemyMode02.OnXPixelsAwayRadFront=true;
			enemyMode02.OnXPixelsAwayRadValue=0;
			enemyMode02.OnXPixelsFromRad="none";
			enemyMode02.OnXPixelsFromRadBack=true;
			enemyMode02.OnXPixelsFromRadFront=true;
			enemyMode02.OnXPixelsFromRadValue=0;
			enemyMode02.OnYPixelsAwayRad="none";
			enemyMode02.OnYPixelsAwayRadAbove=true;
			enemyMode02.OnYPixelsAwayRadBelow=true;
			enemyMode02.OnYPixelsAwayRadValue=0;
			enemyMode02.OnYPixelsFromRad="none";
			enemyMode02.OnYPixelsFromRadAbove=true;
			enemyMode02.OnYPixelsFromRadBelow=true;
			enemyMode02.OnYPixelsFromRadValue=0;
			enemyMode02.SpawnAfterXMilliseconds="none";
			// The direction and sound are both "none" here, whereas the hazard and the first two
			// gun modes use "same" and "None". Casing of these strings differs across modes.
			enemyMode02.SpawnAfterXMillisecondsDirection="none";
			enemyMode02.SpawnAfterXMillisecondsOffsetX=0;
			enemyMode02.SpawnAfterXMillisecondsOffsetY=0;
			enemyMode02.SpawnAfterXMillisecondsSound="none";
			enemyMode02.SpawnAfterXMillisecondsValue=1000;
			enemyMode02.SpawnAfterXMillisecondsX=-1;
			enemyMode02.SpawnAfterXMillisecondsY=-1;
			enemyMode02.TurnAwayFromRad=false;
			enemyMode02.Vulnerability = EnemyVulnerability.invulnerablenocollision;
			enemyMode02.XFollowRad=false;
			enemyMode02.XReverseAtEdge=false;
			enemyMode02.XReverseAtScreenEdge=false;
			enemyMode02.XReverseOnCollision=false;
			enemyMode02.XReverseOnDamage=false;
			enemyMode02.XReverseOnHitRad=false;
			enemyMode02.XSinPeriod=0;
			enemyMode02.XSinRadius=0;
			enemyMode02.XSpeed=0;
			enemyMode02.XSpeedMax=0;
			enemyMode02.YFollowRad=false;
			enemyMode02.YReverseAtEdge=false;
			enemyMode02.YReverseAtScreenEdge=false;
			enemyMode02.YReverseOnCollision=false;
			enemyMode02.YReverseOnDamage=false;
			enemyMode02.YReverseOnHitRad=false;
			enemyMode02.YSinPeriod=0;
			enemyMode02.YSinRadius=0;
			enemyMode02.YSpeed=0;
			enemyMode02.YSpeedMax=0;
			enemyMode02.AlwaysFaceRight=false;
			enemyMode02.IsLightSource=false;
			// The key "modeexplodecount" follows the ID "explode".
			enemy.Counters.Add("modeexplodecount", 0);
			enemy.Modes.Add(enemyMode02);


			// Crater mode: it plays "crater", is vulnerable, and all of its trigger targets are
			// "none".
			EnemyMode enemyMode03 = new EnemyMode();
			enemyMode03.ActAsCollisionTile=false;
			enemyMode03.AfterXMilliseconds="none";
			enemyMode03.AfterXMillisecondsValue=1000;
			enemyMode03.AlwaysFaceLeft=true;
			enemyMode03.AlwaysFaceRad=false;
			enemyMode03.AnimationName="crater";
			enemyMode03.HasGravity=false;
			enemyMode03.ID="crater";
			enemyMode03.IgnoreWorldCollisions=false;
			enemyMode03.JumpForce=0;
			enemyMode03.JumpInterval=0;
			enemyMode03.JumpTime=0;
			enemyMode03.LoopAnimation=true;
			enemyMode03.MoveToDoneMode="none";
			enemyMode03.MoveToMilliseconds=1000;
			enemyMode03.MoveToX=-1;
			enemyMode03.MoveToY=-1;
			enemyMode03.OnAnimationEnded="none";
			enemyMode03.OnCollisionBottom="none";
			enemyMode03.OnCollisionLeft="none";
			enemyMode03.OnCollisionRight="none";
			enemyMode03.OnCollisionTop="none";
			enemyMode03.OnCondition="none";
			enemyMode03.OnConditionCounter="none";
			enemyMode03.OnConditionOperator="none";
			enemyMode03.OnConditionValue=0;
			enemyMode03.OnDamaged="none";
			enemyMode03.OnHitByRad="";
			enemyMode03.OnHitPointPercent="none";
			enemyMode03.OnHitPointPercentValue=0;
			enemyMode03.OnHitRad="none";
			enemyMode03.OnXPixelsAwayRad="none";
			enemyMode03.OnXPixelsAwayRadBack=true;
			enemyMode03.OnXPixelsAwayRadFront=true;
			enemyMode03.OnXPixelsAwayRadValue=0;
			enemyMode03.OnXPixelsFromRad="none";
			enemyMode03.OnXPixelsFromRadBack=true;
			enemyMode03.OnXPixelsFromRadFront=true;
			enemyMode03.OnXPixelsFromRadValue=0;
			enemyMode03.OnYPixelsAwayRad="none";
			enemyMode03.OnYPixelsAwayRadAbove=true;
			enemyMode03.OnYPixelsAwayRadBelow=true;
			enemyMode03.OnYPixelsAwayRadValue=0;
			enemyMode03.OnYPixelsFromRad="none";
			enemyMode03.OnYPixelsFromRadAbove=true;
			enemyMode03.OnYPixelsFromRadBelow=true;
			enemyMode03.OnYPixelsFromRadValue=0;
			enemyMode03.SpawnAfterXMilliseconds="none";
			enemyMode03.SpawnAfterXMillisecondsDirection="none";
			enemyMode03.SpawnAfterXMillisecondsOffsetX=0;
			enemyMode03.SpawnAfterXMillisecondsOffsetY=0;
			enemyMode03.SpawnAfterXMillisecondsSound="none";
			enemyMode03.SpawnAfterXMillisecondsValue=1000;
			enemyMode03.SpawnAfterXMillisecondsX=-1;
			enemyMode03.SpawnAfterXMillisecondsY=-1;
			enemyMode03.TurnAwayFromRad=false;
			enemyMode03.Vulnerability = EnemyVulnerability.vulnerable;
			enemyMode03.XFollowRad=false;
			enemyMode03.XReverseAtEdge=false;
			enemyMode03.XReverseAtScreenEdge=false;
			enemyMode03.XReverseOnCollision=false;
			enemyMode03.XReverseOnDamage=false;
			enemyMode03.XReverseOnHitRad=false;
			enemyMode03.XSinPeriod=0;
			enemyMode03.XSinRadius=0;
			enemyMode03.XSpeed=0;
			enemyMode03.XSpeedMax=0;
			enemyMode03.YFollowRad=false;
			enemyMode03.YReverseAtEdge=false;
			enemyMode03.YReverseAtScreenEdge=false;
			enemyMode03.YReverseOnCollision=false;
			enemyMode03.YReverseOnDamage=false;
			enemyMode03.YReverseOnHitRad=false;
			enemyMode03.YSinPeriod=0;
			enemyMode03.YSinRadius=0;
			enemyMode03.YSpeed=0;
			enemyMode03.YSpeedMax=0;
			enemyMode03.AlwaysFaceRight=false;
			enemyMode03.IsLightSource=false;
			// The key "modecratercount" follows the ID "crater".
			enemy.Counters.Add("modecratercount", 0);
			enemy.Modes.Add(enemyMode03);


			// Dead mode: it plays "dead", is vulnerable, and sets no outgoing transitions.
			EnemyMode enemyMode04 = new EnemyMode();
			enemyMode04.ActAsCollisionTile=false;
			enemyMode04.AfterXMilliseconds="none";
			enemyMode04.AfterXMillisecondsValue=1000;
			enemyMode04.AlwaysFaceLeft=true;
			enemyMode04.AlwaysFaceRad=false;
			enemyMode04.AnimationName="dead";
			enemyMode04.HasGravity=false;
			enemyMode04.ID="dead";
			enemyMode04.IgnoreWorldCollisions=false;
			enemyMode04.JumpForce=0;
			enemyMode04.JumpInterval=0;
			enemyMode04.JumpTime=0;
			enemyMode04.LoopAnimation=true;
			enemyMode04.MoveToDoneMode="none";
			enemyMode04.MoveToMilliseconds=1000;
			enemyMode04.MoveToX=-1;
			enemyMode04.MoveToY=-1;
			enemyMode04.OnAnimationEnded="none";
			enemyMode04.OnCollisionBottom="none";
			enemyMode04.OnCollisionLeft="none";
			enemyMode04.OnCollisionRight="none";
			enemyMode04.OnCollisionTop="none";
			enemyMode04.OnCondition="none";
			enemyMode04.OnConditionCounter="none";
			enemyMode04.OnConditionOperator="none";
			enemyMode04.OnConditionValue=0;
			enemyMode04.OnDamaged="none";
			enemyMode04.OnHitByRad="";
			enemyMode04.OnHitPointPercent="none";
			enemyMode04.OnHitPointPercentValue=0;
			enemyMode04.OnHitRad="none";
			enemyMode04.OnXPixelsAwayRad="none";
			enemyMode04.OnXPixelsAwayRadBack=true;
			enemyMode04.OnXPixelsAwayRadFront=true;
			enemyMode04.OnXPixelsAwayRadValue=0;
			enemyMode04.OnXPixelsFromRad="none";
			enemyMode04.OnXPixelsFromRadBack=true;
			enemyMode04.OnXPixelsFromRadFront=true;
			enemyMode04.OnXPixelsFromRadValue=0;
			enemyMode04.OnYPixelsAwayRad="none";
			enemyMode04.OnYPixelsAwayRadAbove=true;
			enemyMode04.OnYPixelsAwayRadBelow=true;
			enemyMode04.OnYPixelsAwayRadValue=0;
			enemyMode04.OnYPixelsFromRad="none";
			enemyMode04.OnYPixelsFromRadAbove=true;
			enemyMode04.OnYPixelsFromRadBelow=true;
			enemyMode04.OnYPixelsFromRadValue=0;
			enemyMode04.SpawnAfterXMilliseconds="none";
			enemyMode04.SpawnAfterXMillisecondsDirection="none";
			enemyMode04.SpawnAfterXMillisecondsOffsetX=0;
			enemyMode04.SpawnAfterXMillisecondsOffsetY=0;
			enemyMode04.SpawnAfterXMillisecondsSound="none";
			enemyMode04.SpawnAfterXMillisecondsValue=1000;
			enemyMode04.SpawnAfterXMillisecondsX=-1;
			enemyMode04.SpawnAfterXMillisecondsY=-1;
			enemyMode04.TurnAwayFromRad=false;
			enemyMode04.Vulnerability = EnemyVulnerability.vulnerable;
			enemyMode04.XFollowRad=false;
			enemyMode04.XReverseAtEdge=false;
			enemyMode04.XReverseAtScreenEdge=false;
			enemyMode04.XReverseOnCollision=false;
			enemyMode04.XReverseOnDamage=false;
			enemyMode04.XReverseOnHitRad=false;
			enemyMode04.XSinPeriod=0;
			enemyMode04.XSinRadius=0;
			enemyMode04.XSpeed=0;
			enemyMode04.XSpeedMax=0;
			enemyMode04.YFollowRad=false;
			enemyMode04.YReverseAtEdge=false;
			enemyMode04.YReverseAtScreenEdge=false;
			enemyMode04.YReverseOnCollision=false;
			enemyMode04.YReverseOnDamage=false;
			enemyMode04.YReverseOnHitRad=false;
			enemyMode04.YSinPeriod=0;
			enemyMode04.YSinRadius=0;
			enemyMode04.YSpeed=0;
			enemyMode04.YSpeedMax=0;
			enemyMode04.AlwaysFaceRight=false;
			enemyMode04.IsLightSource=false;
			// The key "modedeadcount" follows the ID "dead".
			enemy.Counters.Add("modedeadcount", 0);
			enemy.Modes.Add(enemyMode04);


			// The cooldown mode reuses the "idle" animation under its own ID. It is entered from
			// attack's animation end and from idle's 550-pixel away trigger.
			EnemyMode enemyMode05 = new EnemyMode();
			enemyMode05.ActAsCollisionTile=false;
			// After 2500, it returns to idle. Unlike idle, it has no distance triggers to attack,
			// so a target close in cannot cut the cooldown short.
			enemyMode05.AfterXMilliseconds="idle";
			enemyMode05.AfterXMillisecondsValue=2500;
			enemyMode05.AlwaysFaceLeft=true;
			enemyMode05.AlwaysFaceRad=false;
			enemyMode05.AnimationName="idle";
			enemyMode05.HasGravity=false;
			enemyMode05.ID="cooldownTime";
			enemyMode05.IgnoreWorldCollisions=false;
			enemyMode05.JumpForce=0;
			enemyMode05.JumpInterval=0;
			enemyMode05.JumpTime=0;
			enemyMode05.LoopAnimation=true;
			enemyMode05.MoveToDoneMode="none";
			enemyMode05.MoveToMilliseconds=1000;
			enemyMode05.MoveToX=-1;
			enemyMode05.MoveToY=-1;
			enemyMode05.OnAnimationEnded="none";
			enemyMode05.OnCollisionBottom="none";
			enemyMode05.OnCollisionLeft="none";
			enemyMode05.OnCollisionRight="none";
			enemyMode05.OnCollisionTop="none";
			enemyMode05.OnCondition="none";
			enemyMode05.OnConditionCounter="none";
			enemyMode05.OnConditionOperator="none";
			enemyMode05.OnConditionValue=0;
			enemyMode05.OnDamaged="none";
			enemyMode05.OnHitByRad="";
			enemyMode05.OnHitPointPercent="none";
			enemyMode05.OnHitPointPercentValue=0;
			enemyMode05.OnHitRad="none";
			enemyMode05.OnXPixelsAwayRad="none";
			enemyMode05.OnXPixelsAwayRadBack=true;
			enemyMode05.OnXPixelsAwayRadFront=true;
			enemyMode05.OnXPixelsAwayRadValue=0;
			enemyMode05.OnXPixelsFromRad="none";
			enemyMode05.OnXPixelsFromRadBack=true;
			enemyMode05.OnXPixelsFromRadFront=true;
			// The X-from value of 300 is paired with target "none", so it does not trigger a mode
			// change.
			enemyMode05.OnXPixelsFromRadValue=300;
			enemyMode05.OnYPixelsAwayRad="none";
			enemyMode05.OnYPixelsAwayRadAbove=true;
			enemyMode05.OnYPixelsAwayRadBelow=true;
			enemyMode05.OnYPixelsAwayRadValue=0;
			enemyMode05.OnYPixelsFromRad="none";
			enemyMode05.OnYPixelsFromRadAbove=true;
			enemyMode05.OnYPixelsFromRadBelow=true;
			enemyMode05.OnYPixelsFromRadValue=0;
			enemyMode05.SpawnAfterXMilliseconds="none";
			enemyMode05.SpawnAfterXMillisecondsDirection="none";
			enemyMode05.SpawnAfterXMillisecondsOffsetX=0;
			enemyMode05.SpawnAfterXMillisecondsOffsetY=0;
			enemyMode05.SpawnAfterXMillisecondsSound="none";
			enemyMode05.SpawnAfterXMillisecondsValue=1000;
			enemyMode05.SpawnAfterXMillisecondsX=-1;
			enemyMode05.SpawnAfterXMillisecondsY=-1;
			enemyMode05.TurnAwayFromRad=false;
			enemyMode05.Vulnerability = EnemyVulnerability.vulnerable;
			enemyMode05.XFollowRad=false;
			enemyMode05.XReverseAtEdge=false;
			enemyMode05.XReverseAtScreenEdge=false;
			enemyMode05.XReverseOnCollision=false;
			enemyMode05.XReverseOnDamage=false;
			enemyMode05.XReverseOnHitRad=false;
			enemyMode05.XSinPeriod=0;
			enemyMode05.XSinRadius=0;
			enemyMode05.XSpeed=0;
			enemyMode05.XSpeedMax=0;
			enemyMode05.YFollowRad=false;
			enemyMode05.YReverseAtEdge=false;
			enemyMode05.YReverseAtScreenEdge=false;
			enemyMode05.YReverseOnCollision=false;
			enemyMode05.YReverseOnDamage=false;
			enemyMode05.YReverseOnHitRad=false;
			enemyMode05.YSinPeriod=0;
			enemyMode05.YSinRadius=0;
			enemyMode05.YSpeed=0;
			enemyMode05.YSpeedMax=0;
			enemyMode05.AlwaysFaceRight=false;
			enemyMode05.IsLightSource=false;
			// The key is lowercased to "modecooldowntimecount", even though the ID "cooldownTime"
			// is camel-cased.
			enemy.Counters.Add("modecooldowntimecount", 0);
			enemy.Modes.Add(enemyMode05);
			// Returns the gun with all six modes in the order they were added. The idle mode is at
			// index 0.
			return enemy;
		}
	}
}
