/*
 * Builds two fully configured Enemy objects from literal settings, one per factory method, using
 * the GraphicsDevice only to load each sprite sheet. Both methods follow the same order: create
 * the Enemy, load its sheet and animation helper from one XML path, set the enemy-wide properties,
 * and add four shared counters. They then build EnemyMode objects one at a time, adding a counter
 * named after each mode's ID before appending the mode to Modes. Modes point to one another only
 * through string IDs in fields such as AfterXMilliseconds and OnHitRad. Each call returns a new
 * Enemy and shares nothing with earlier calls.
 */
using System;
using Microsoft.Xna.Framework.Graphics;
using System.Collections.Generic;

namespace GameEngine.Enemies
{
	/// <summary>
	/// This class holds special unique code (opposed to XML) for each enemy type.
	/// </summary>
	public static partial class RosterSetup
	{
		/// <summary>
		/// Builds the grenade enemy from four modes chained by ID strings: idle → fall → detonate →
		/// destroy. The timers are 5 in idle, 2200 in fall and 50 in detonate. If each timer counts
		/// from entry into its mode, the whole chain takes 5 + 2200 + 50 = 2255 ms. Fall can also
		/// move to detonate through OnHitRad before its timer runs out.
		/// </summary>
		public static Enemy Getbullet_grenade(GraphicsDevice graphics)
		{
			Enemy enemy = new Enemy();
			// The same XML path goes to the sheet loader and to the AnimationHelper on the next
			// line, so keep the two literals equal when swapping the file. The mode AnimationName
			// values below ("bigBlack", "dead") name animations expected from it.
			enemy.SpriteSheet = Utilities.GetSpritesheetFromXml (graphics, "animations\\bullet_others.xml");
			enemy.animationHelper = new AnimationHelper("animations\\bullet_others.xml", string.Empty);
			enemy.OverrideWidth = -1;
			enemy.OverrideHeight = -1;
			enemy.OffsetX = 0;
			enemy.OffsetY = 0;
			enemy.DestroyOnCollion = false;
			enemy.DieOnCollisionWithRad = false;
			// MaxHitPoints is 1, and touch damage of 8 applies from all four sides because every
			// TouchDamage flag below is true.
			enemy.MaxHitPoints = 1;
			enemy.ShakeScreenOnDeath = false;
			enemy.DamagePoints = 8;
			enemy.TouchDamageTop = true;
			enemy.TouchDamageBottom = true;
			enemy.TouchDamageFront = true;
			enemy.TouchDamageBack = true;
			// Enum.Parse with ignoreCase true maps the text to a ScrapType member. A string that
			// names no member throws ArgumentException when this factory runs, not at compile
			// time. The same holds for every Vulnerability line below.
			enemy.scrapType = (Enemies.Scrap.ScrapType)Enum.Parse (typeof(Enemies.Scrap.ScrapType), "None", true);
			enemy.DrainDamage = 0;
			enemy.DrainDamageInterval = 1000;
			enemy.CanMoveRad = false;
			enemy.IsBoss = false;
			enemy.Name = "";
			enemy.HasGravity = true;
			enemy.Mass = 10f;
			enemy.DamageEffect = "SlideSmoke";
			enemy.DamageSound = "shoot";
			enemy.DeathSound = "explosion";
			// This death spawn uses the same "enemies:" string form as detonate's
			// SpawnAfterXMilliseconds, but with a different number, so the two spawns name
			// different entries. The -1 coordinates and 0 offsets match those used for the mode
			// spawns.
			enemy.SpawnOnDeath = "enemies:2003";
			enemy.SpawnOnDeathDirection = "same";
			enemy.SpawnOnDeathX = -1;
			enemy.SpawnOnDeathY = -1;
			enemy.SpawnOnDeathOffsetX = 0;
			enemy.SpawnOnDeathOffsetY = 0;
			// Modes starts as a fresh list, so the Add calls below fix the list order: idle, fall,
			// detonate, destroy, the same order in which they are built.
			enemy.Modes = new List<EnemyMode>();
			// Both factories add these four counters the same way, each at 0, before any per-mode
			// counter. Each per-mode key below puts the mode's ID between "mode" and "count", so
			// two modes sharing an ID would repeat a key.
			enemy.Counters.Add("jumpcount", 0);
			enemy.Counters.Add("hitradcount", 0);
			enemy.Counters.Add("hitbyradcount", 0);
			enemy.Counters.Add("spawnedenemycount", 0);
			
			// MODE
			EnemyMode mode0 = new EnemyMode();
			mode0.ActAsCollisionTile = false;
			// "fall" matches mode1's ID. At 5, this is the shortest timer in the grenade, so idle
			// hands over almost at once.
			mode0.AfterXMilliseconds = "fall";
			mode0.AfterXMillisecondsValue = 5;
			mode0.AlwaysFaceLeft = false;
			mode0.AlwaysFaceRad = false;
			mode0.AnimationName = "bigBlack";
			mode0.HasGravity = true;
			mode0.ID = "idle";
			mode0.IgnoreWorldCollisions = false;
			// Idle is the only grenade mode with a nonzero JumpForce (3) and JumpInterval (4).
			// Fall, detonate and destroy set both to 0.
			mode0.JumpForce = 3f;
			mode0.JumpInterval = 4;
			mode0.JumpTime = 0;
			mode0.LoopAnimation = true;
			mode0.MoveToDoneMode = "none";
			mode0.MoveToMilliseconds = 1000;
			mode0.MoveToX = -1;
			mode0.MoveToY = -1;
			mode0.OnAnimationEnded = "none";
			mode0.OnCollisionBottom = "none";
			mode0.OnCollisionLeft = "none";
			mode0.OnCollisionRight = "none";
			mode0.OnCollisionTop = "none";
			mode0.OnCondition = "none";
			mode0.OnConditionCounter = "none";
			// Idle keeps OnConditionOperator "greater than" while OnCondition is "none". The later
			// modes set the operator to "none" as well.
			mode0.OnConditionOperator = "greater than";
			mode0.OnConditionValue = 0;
			mode0.OnDamaged = "none";
			mode0.OnHitByRad = "";
			mode0.OnHitPointPercent = "none";
			mode0.OnHitPointPercentValue = 0;
			mode0.OnHitRad = "none";
			mode0.OnXPixelsAwayRad = "none";
			mode0.OnXPixelsAwayRadBack = true;
			mode0.OnXPixelsAwayRadFront = true;
			mode0.OnXPixelsAwayRadValue = 0;
			mode0.OnXPixelsFromRad = "none";
			mode0.OnXPixelsFromRadBack = true;
			mode0.OnXPixelsFromRadFront = true;
			mode0.OnXPixelsFromRadValue = 0;
			mode0.OnYPixelsAwayRad = "none";
			mode0.OnYPixelsAwayRadAbove = true;
			mode0.OnYPixelsAwayRadBelow = true;
			mode0.OnYPixelsAwayRadValue = 0;
			mode0.OnYPixelsFromRad = "none";
			mode0.OnYPixelsFromRadAbove = true;
			mode0.OnYPixelsFromRadBelow = true;
			mode0.OnYPixelsFromRadValue = 0;
			mode0.SpawnAfterXMilliseconds = "none";
			mode0.SpawnAfterXMillisecondsDirection = "same";
			mode0.SpawnAfterXMillisecondsOffsetX = 0;
			mode0.SpawnAfterXMillisecondsOffsetY = 0;
			mode0.SpawnAfterXMillisecondsSound = "None";
			mode0.SpawnAfterXMillisecondsValue = 1000;
			mode0.SpawnAfterXMillisecondsX = -1;
			mode0.SpawnAfterXMillisecondsY = -1;
			mode0.TurnAwayFromRad = false;
			mode0.Vulnerability = (EnemyVulnerability)Enum.Parse (typeof(EnemyVulnerability), "vulnerable", true);
			mode0.XFollowRad = false;
			mode0.XReverseAtEdge = false;
			mode0.XReverseAtScreenEdge = false;
			mode0.XReverseOnCollision = false;
			mode0.XReverseOnDamage = false;
			mode0.XReverseOnHitRad = false;
			mode0.XSinPeriod = 0f;
			mode0.XSinRadius = 0f;
			// Idle sets XSpeed 50, while every later grenade mode sets 0, so fall does not carry
			// this horizontal speed in its own settings.
			mode0.XSpeed = 50f;
			mode0.XSpeedMax = 0f;
			mode0.YFollowRad = false;
			mode0.YReverseAtEdge = false;
			mode0.YReverseAtScreenEdge = false;
			mode0.YReverseOnCollision = false;
			mode0.YReverseOnDamage = false;
			mode0.YReverseOnHitRad = false;
			mode0.YSinPeriod = 0f;
			mode0.YSinRadius = 0f;
			mode0.YSpeed = 0f;
			mode0.YSpeedMax = 0f;
			mode0.AlwaysFaceRight = false;
			mode0.IsLightSource = false;
			// The key is built as "mode" + "idle" + "count". Every mode in both factories follows
			// this pattern, so renaming a mode's ID means renaming its key to match.
			enemy.Counters.Add("modeidlecount", 0);
			enemy.Modes.Add(mode0);
			
			// MODE
			EnemyMode mode1 = new EnemyMode();
			mode1.ActAsCollisionTile = false;
			// "detonate" matches mode2's ID. At 2200, fall's timer is the longest in this enemy.
			mode1.AfterXMilliseconds = "detonate";
			mode1.AfterXMillisecondsValue = 2200;
			mode1.AlwaysFaceLeft = false;
			mode1.AlwaysFaceRad = false;
			mode1.AnimationName = "bigBlack";
			mode1.HasGravity = true;
			mode1.ID = "fall";
			mode1.IgnoreWorldCollisions = false;
			mode1.JumpForce = 0f;
			mode1.JumpInterval = 0;
			mode1.JumpTime = 0;
			mode1.LoopAnimation = true;
			mode1.MoveToDoneMode = "none";
			mode1.MoveToMilliseconds = 1000;
			mode1.MoveToX = -1;
			mode1.MoveToY = -1;
			mode1.OnAnimationEnded = "none";
			mode1.OnCollisionBottom = "none";
			mode1.OnCollisionLeft = "none";
			mode1.OnCollisionRight = "none";
			mode1.OnCollisionTop = "none";
			mode1.OnCondition = "none";
			mode1.OnConditionCounter = "none";
			mode1.OnConditionOperator = "none";
			mode1.OnConditionValue = 0;
			mode1.OnDamaged = "none";
			mode1.OnHitByRad = "";
			mode1.OnHitPointPercent = "none";
			mode1.OnHitPointPercentValue = 0;
			// OnHitRad names the same target as the timer, so fall has two routes into detonate:
			// the 2200 timer running out, or an OnHitRad event before that. Either route leads to
			// the same mode.
			mode1.OnHitRad = "detonate";
			mode1.OnXPixelsAwayRad = "none";
			mode1.OnXPixelsAwayRadBack = true;
			mode1.OnXPixelsAwayRadFront = true;
			mode1.OnXPixelsAwayRadValue = 0;
			mode1.OnXPixelsFromRad = "none";
			mode1.OnXPixelsFromRadBack = true;
			mode1.OnXPixelsFromRadFront = true;
			mode1.OnXPixelsFromRadValue = 0;
			mode1.OnYPixelsAwayRad = "none";
			mode1.OnYPixelsAwayRadAbove = true;
			mode1.OnYPixelsAwayRadBelow = true;
			mode1.OnYPixelsAwayRadValue = 0;
			mode1.OnYPixelsFromRad = "none";
			mode1.OnYPixelsFromRadAbove = true;
			mode1.OnYPixelsFromRadBelow = true;
			mode1.OnYPixelsFromRadValue = 0;
			mode1.SpawnAfterXMilliseconds = "none";
			mode1.SpawnAfterXMillisecondsDirection = "none";
			mode1.SpawnAfterXMillisecondsOffsetX = 0;
			mode1.SpawnAfterXMillisecondsOffsetY = 0;
			mode1.SpawnAfterXMillisecondsSound = "none";
			mode1.SpawnAfterXMillisecondsValue = 1000;
			mode1.SpawnAfterXMillisecondsX = -1;
			mode1.SpawnAfterXMillisecondsY = -1;
			mode1.TurnAwayFromRad = false;
			mode1.Vulnerability = (EnemyVulnerability)Enum.Parse (typeof(EnemyVulnerability), "vulnerable", true);
			mode1.XFollowRad = false;
			mode1.XReverseAtEdge = false;
			mode1.XReverseAtScreenEdge = false;
			mode1.XReverseOnCollision = false;
			mode1.XReverseOnDamage = false;
			mode1.XReverseOnHitRad = false;
			mode1.XSinPeriod = 0f;
			mode1.XSinRadius = 0f;
			mode1.XSpeed = 0f;
			mode1.XSpeedMax = 0f;
			mode1.YFollowRad = false;
			mode1.YReverseAtEdge = false;
			mode1.YReverseAtScreenEdge = false;
			mode1.YReverseOnCollision = false;
			mode1.YReverseOnDamage = false;
			mode1.YReverseOnHitRad = false;
			mode1.YSinPeriod = 0f;
			mode1.YSinRadius = 0f;
			mode1.YSpeed = 0f;
			// YSpeedMax 6 is the only nonzero speed cap among the grenade's modes. It sits in
			// fall, which keeps HasGravity true for its whole 2200.
			mode1.YSpeedMax = 6f;
			mode1.AlwaysFaceRight = false;
			mode1.IsLightSource = false;
			enemy.Counters.Add("modefallcount", 0);
			enemy.Modes.Add(mode1);
			
			// MODE
			EnemyMode mode2 = new EnemyMode();
			mode2.ActAsCollisionTile = false;
			// "destroy" matches mode3's ID. The spawn timer below is 30, shorter than this 50, so
			// if both count from entry into detonate the spawn comes due before the switch to
			// destroy.
			mode2.AfterXMilliseconds = "destroy";
			mode2.AfterXMillisecondsValue = 50;
			mode2.AlwaysFaceLeft = false;
			mode2.AlwaysFaceRad = false;
			mode2.AnimationName = "dead";
			// Detonate is the only grenade mode with HasGravity false, even though the enemy-wide
			// HasGravity is true.
			mode2.HasGravity = false;
			mode2.ID = "detonate";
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
			// The spawn target uses the same "enemies:" form as SpawnOnDeath. Its sound
			// "explosion" is the same name as the enemy's DeathSound.
			mode2.SpawnAfterXMilliseconds = "enemies:2002";
			mode2.SpawnAfterXMillisecondsDirection = "same";
			mode2.SpawnAfterXMillisecondsOffsetX = 0;
			mode2.SpawnAfterXMillisecondsOffsetY = 0;
			mode2.SpawnAfterXMillisecondsSound = "explosion";
			mode2.SpawnAfterXMillisecondsValue = 30;
			mode2.SpawnAfterXMillisecondsX = -1;
			mode2.SpawnAfterXMillisecondsY = -1;
			mode2.TurnAwayFromRad = false;
			mode2.Vulnerability = (EnemyVulnerability)Enum.Parse (typeof(EnemyVulnerability), "vulnerable", true);
			mode2.XFollowRad = false;
			mode2.XReverseAtEdge = false;
			mode2.XReverseAtScreenEdge = false;
			mode2.XReverseOnCollision = false;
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
			enemy.Counters.Add("modedetonatecount", 0);
			enemy.Modes.Add(mode2);
			
			// MODE
			EnemyMode mode3 = new EnemyMode();
			mode3.ActAsCollisionTile = false;
			// "none" matches no mode ID in this list, so destroy names no follow-up mode and the
			// chain ends here. The value 5 sits beside it.
			mode3.AfterXMilliseconds = "none";
			mode3.AfterXMillisecondsValue = 5;
			mode3.AlwaysFaceLeft = false;
			mode3.AlwaysFaceRad = false;
			mode3.AnimationName = "dead";
			mode3.HasGravity = true;
			mode3.ID = "destroy";
			mode3.IgnoreWorldCollisions = false;
			mode3.JumpForce = 0f;
			mode3.JumpInterval = 0;
			mode3.JumpTime = 0;
			mode3.LoopAnimation = true;
			mode3.MoveToDoneMode = "none";
			mode3.MoveToMilliseconds = 1000;
			mode3.MoveToX = -1;
			mode3.MoveToY = -1;
			mode3.OnAnimationEnded = "none";
			mode3.OnCollisionBottom = "none";
			mode3.OnCollisionLeft = "none";
			mode3.OnCollisionRight = "none";
			mode3.OnCollisionTop = "none";
			mode3.OnCondition = "none";
			mode3.OnConditionCounter = "none";
			mode3.OnConditionOperator = "none";
			mode3.OnConditionValue = 0;
			mode3.OnDamaged = "none";
			mode3.OnHitByRad = "";
			mode3.OnHitPointPercent = "none";
			mode3.OnHitPointPercentValue = 0;
			mode3.OnHitRad = "none";
			mode3.OnXPixelsAwayRad = "none";
			mode3.OnXPixelsAwayRadBack = true;
			mode3.OnXPixelsAwayRadFront = true;
			mode3.OnXPixelsAwayRadValue = 0;
			mode3.OnXPixelsFromRad = "none";
			mode3.OnXPixelsFromRadBack = true;
			mode3.OnXPixelsFromRadFront = true;
			mode3.OnXPixelsFromRadValue = 0;
			mode3.OnYPixelsAwayRad = "none";
			mode3.OnYPixelsAwayRadAbove = true;
			mode3.OnYPixelsAwayRadBelow = true;
			mode3.OnYPixelsAwayRadValue = 0;
			mode3.OnYPixelsFromRad = "none";
			mode3.OnYPixelsFromRadAbove = true;
			mode3.OnYPixelsFromRadBelow = true;
			mode3.OnYPixelsFromRadValue = 0;
			mode3.SpawnAfterXMilliseconds = "none";
			mode3.SpawnAfterXMillisecondsDirection = "none";
			mode3.SpawnAfterXMillisecondsOffsetX = 0;
			mode3.SpawnAfterXMillisecondsOffsetY = 0;
			mode3.SpawnAfterXMillisecondsSound = "none";
			mode3.SpawnAfterXMillisecondsValue = 1000;
			mode3.SpawnAfterXMillisecondsX = -1;
			mode3.SpawnAfterXMillisecondsY = -1;
			mode3.TurnAwayFromRad = false;
			// Destroy changes Vulnerability to "invulnerablenocollision", making it the only
			// grenade mode not set to "vulnerable". The text must still match an
			// EnemyVulnerability member name, ignoring case, or Enum.Parse throws.
			mode3.Vulnerability = (EnemyVulnerability)Enum.Parse (typeof(EnemyVulnerability), "invulnerablenocollision", true);
			mode3.XFollowRad = false;
			mode3.XReverseAtEdge = false;
			mode3.XReverseAtScreenEdge = false;
			mode3.XReverseOnCollision = false;
			mode3.XReverseOnDamage = false;
			mode3.XReverseOnHitRad = false;
			mode3.XSinPeriod = 0f;
			mode3.XSinRadius = 0f;
			mode3.XSpeed = 0f;
			mode3.XSpeedMax = 0f;
			mode3.YFollowRad = false;
			mode3.YReverseAtEdge = false;
			mode3.YReverseAtScreenEdge = false;
			mode3.YReverseOnCollision = false;
			mode3.YReverseOnDamage = false;
			mode3.YReverseOnHitRad = false;
			mode3.YSinPeriod = 0f;
			mode3.YSinRadius = 0f;
			mode3.YSpeed = 0f;
			mode3.YSpeedMax = 0f;
			mode3.AlwaysFaceRight = false;
			mode3.IsLightSource = false;
			enemy.Counters.Add("modedestroycount", 0);
			enemy.Modes.Add(mode3);
			
			// The returned enemy carries four modes and eight counters: the four shared ones plus
			// one per mode.
			return enemy;
		}

		/// <summary>
		/// Builds the glove enemy from three modes chained by ID: idle → reverse → dead. Idle and
		/// reverse each hold for 500, at opposite horizontal speeds of 24 and -24. The enemy-wide
		/// flag and all three modes set HasGravity false, and all three modes parse
		/// "invulnerablewithricochet". Unlike the grenade, SpawnOnDeath and every
		/// SpawnAfterXMilliseconds are "none".
		/// </summary>
		public static Enemy Getbullet_glove(GraphicsDevice graphics)
		{
			Enemy enemy = new Enemy();
			// This uses a separate animations file from the grenade. The modes below name its
			// "idle" and "dead" animations, so keep the two path literals equal.
			enemy.SpriteSheet = Utilities.GetSpritesheetFromXml (graphics, "animations\\bullet_glove.xml");
			enemy.animationHelper = new AnimationHelper("animations\\bullet_glove.xml", string.Empty);
			enemy.OverrideWidth = -1;
			enemy.OverrideHeight = -1;
			enemy.OffsetX = 0;
			enemy.OffsetY = 0;
			enemy.DestroyOnCollion = false;
			enemy.DieOnCollisionWithRad = false;
			enemy.MaxHitPoints = 1;
			enemy.ShakeScreenOnDeath = false;
			// DamagePoints is 6, against the grenade's 8, with touch damage on all four sides.
			// Mass 50 below is five times the grenade's 10.
			enemy.DamagePoints = 6;
			enemy.TouchDamageTop = true;
			enemy.TouchDamageBottom = true;
			enemy.TouchDamageFront = true;
			enemy.TouchDamageBack = true;
			enemy.scrapType = (Enemies.Scrap.ScrapType)Enum.Parse (typeof(Enemies.Scrap.ScrapType), "None", true);
			enemy.DrainDamage = 0;
			enemy.DrainDamageInterval = 1000;
			enemy.CanMoveRad = false;
			enemy.IsBoss = false;
			enemy.Name = "";
			enemy.HasGravity = false;
			enemy.Mass = 50f;
			enemy.DamageEffect = "DebrisExplosion";
			enemy.DamageSound = "damageAlternate";
			enemy.DeathSound = "bigDeath";
			enemy.SpawnOnDeath = "none";
			enemy.SpawnOnDeathDirection = "same";
			enemy.SpawnOnDeathX = -1;
			enemy.SpawnOnDeathY = -1;
			enemy.SpawnOnDeathOffsetX = 0;
			enemy.SpawnOnDeathOffsetY = 0;
			enemy.Modes = new List<EnemyMode>();
			enemy.Counters.Add("jumpcount", 0);
			enemy.Counters.Add("hitradcount", 0);
			enemy.Counters.Add("hitbyradcount", 0);
			enemy.Counters.Add("spawnedenemycount", 0);
			
			// MODE
			EnemyMode mode0 = new EnemyMode();
			mode0.ActAsCollisionTile = false;
			// "reverse" matches mode1's ID. Idle runs 500 at XSpeed 24 before this timer hands
			// over.
			mode0.AfterXMilliseconds = "reverse";
			mode0.AfterXMillisecondsValue = 500;
			mode0.AlwaysFaceLeft = false;
			mode0.AlwaysFaceRad = false;
			mode0.AnimationName = "idle";
			mode0.HasGravity = false;
			mode0.ID = "idle";
			mode0.IgnoreWorldCollisions = false;
			mode0.JumpForce = 0f;
			mode0.JumpInterval = 0;
			mode0.JumpTime = 0;
			mode0.LoopAnimation = true;
			mode0.MoveToDoneMode = "none";
			mode0.MoveToMilliseconds = 1000;
			mode0.MoveToX = -1;
			mode0.MoveToY = -1;
			mode0.OnAnimationEnded = "none";
			mode0.OnCollisionBottom = "none";
			mode0.OnCollisionLeft = "none";
			mode0.OnCollisionRight = "none";
			mode0.OnCollisionTop = "none";
			mode0.OnCondition = "none";
			mode0.OnConditionCounter = "none";
			mode0.OnConditionOperator = "greater than";
			mode0.OnConditionValue = 0;
			mode0.OnDamaged = "none";
			mode0.OnHitByRad = "";
			mode0.OnHitPointPercent = "none";
			mode0.OnHitPointPercentValue = 0;
			mode0.OnHitRad = "none";
			mode0.OnXPixelsAwayRad = "none";
			mode0.OnXPixelsAwayRadBack = true;
			mode0.OnXPixelsAwayRadFront = true;
			mode0.OnXPixelsAwayRadValue = 0;
			mode0.OnXPixelsFromRad = "none";
			mode0.OnXPixelsFromRadBack = true;
			mode0.OnXPixelsFromRadFront = true;
			mode0.OnXPixelsFromRadValue = 0;
			mode0.OnYPixelsAwayRad = "none";
			mode0.OnYPixelsAwayRadAbove = true;
			mode0.OnYPixelsAwayRadBelow = true;
			mode0.OnYPixelsAwayRadValue = 0;
			mode0.OnYPixelsFromRad = "none";
			mode0.OnYPixelsFromRadAbove = true;
			mode0.OnYPixelsFromRadBelow = true;
			mode0.OnYPixelsFromRadValue = 0;
			mode0.SpawnAfterXMilliseconds = "none";
			mode0.SpawnAfterXMillisecondsDirection = "same";
			mode0.SpawnAfterXMillisecondsOffsetX = 0;
			mode0.SpawnAfterXMillisecondsOffsetY = 0;
			mode0.SpawnAfterXMillisecondsSound = "None";
			mode0.SpawnAfterXMillisecondsValue = 1000;
			mode0.SpawnAfterXMillisecondsX = -1;
			mode0.SpawnAfterXMillisecondsY = -1;
			mode0.TurnAwayFromRad = false;
			// The same vulnerability text is parsed for all three glove modes, so none of them is
			// set to "vulnerable" even though MaxHitPoints is 1.
			mode0.Vulnerability = (EnemyVulnerability)Enum.Parse (typeof(EnemyVulnerability), "invulnerablewithricochet", true);
			mode0.XFollowRad = false;
			mode0.XReverseAtEdge = false;
			mode0.XReverseAtScreenEdge = false;
			mode0.XReverseOnCollision = false;
			mode0.XReverseOnDamage = false;
			mode0.XReverseOnHitRad = false;
			mode0.XSinPeriod = 0f;
			mode0.XSinRadius = 0f;
			mode0.XSpeed = 24f;
			mode0.XSpeedMax = 0f;
			mode0.YFollowRad = false;
			mode0.YReverseAtEdge = false;
			mode0.YReverseAtScreenEdge = false;
			mode0.YReverseOnCollision = false;
			mode0.YReverseOnDamage = false;
			mode0.YReverseOnHitRad = false;
			mode0.YSinPeriod = 0f;
			mode0.YSinRadius = 0f;
			mode0.YSpeed = 0f;
			mode0.YSpeedMax = 0f;
			mode0.AlwaysFaceRight = false;
			mode0.IsLightSource = false;
			enemy.Counters.Add("modeidlecount", 0);
			enemy.Modes.Add(mode0);
			
			// MODE
			EnemyMode mode1 = new EnemyMode();
			mode1.ActAsCollisionTile = false;
			// "dead" matches mode2's ID. Counting each timer from entry into its mode, the glove
			// reaches dead at 500 + 500 = 1000 after entering idle.
			mode1.AfterXMilliseconds = "dead";
			mode1.AfterXMillisecondsValue = 500;
			mode1.AlwaysFaceLeft = false;
			mode1.AlwaysFaceRad = false;
			mode1.AnimationName = "idle";
			mode1.HasGravity = false;
			mode1.ID = "reverse";
			mode1.IgnoreWorldCollisions = false;
			mode1.JumpForce = 0f;
			mode1.JumpInterval = 0;
			mode1.JumpTime = 0;
			mode1.LoopAnimation = true;
			mode1.MoveToDoneMode = "none";
			mode1.MoveToMilliseconds = 1000;
			mode1.MoveToX = -1;
			mode1.MoveToY = -1;
			mode1.OnAnimationEnded = "none";
			mode1.OnCollisionBottom = "none";
			mode1.OnCollisionLeft = "none";
			mode1.OnCollisionRight = "none";
			mode1.OnCollisionTop = "none";
			mode1.OnCondition = "none";
			mode1.OnConditionCounter = "none";
			mode1.OnConditionOperator = "none";
			mode1.OnConditionValue = 0;
			mode1.OnDamaged = "none";
			mode1.OnHitByRad = "";
			mode1.OnHitPointPercent = "none";
			mode1.OnHitPointPercentValue = 0;
			mode1.OnHitRad = "none";
			mode1.OnXPixelsAwayRad = "none";
			mode1.OnXPixelsAwayRadBack = true;
			mode1.OnXPixelsAwayRadFront = true;
			mode1.OnXPixelsAwayRadValue = 0;
			mode1.OnXPixelsFromRad = "none";
			mode1.OnXPixelsFromRadBack = true;
			mode1.OnXPixelsFromRadFront = true;
			mode1.OnXPixelsFromRadValue = 0;
			mode1.OnYPixelsAwayRad = "none";
			mode1.OnYPixelsAwayRadAbove = true;
			mode1.OnYPixelsAwayRadBelow = true;
			mode1.OnYPixelsAwayRadValue = 0;
			mode1.OnYPixelsFromRad = "none";
			mode1.OnYPixelsFromRadAbove = true;
			mode1.OnYPixelsFromRadBelow = true;
			mode1.OnYPixelsFromRadValue = 0;
			mode1.SpawnAfterXMilliseconds = "none";
			mode1.SpawnAfterXMillisecondsDirection = "none";
			mode1.SpawnAfterXMillisecondsOffsetX = 0;
			mode1.SpawnAfterXMillisecondsOffsetY = 0;
			mode1.SpawnAfterXMillisecondsSound = "none";
			mode1.SpawnAfterXMillisecondsValue = 1000;
			mode1.SpawnAfterXMillisecondsX = -1;
			mode1.SpawnAfterXMillisecondsY = -1;
			mode1.TurnAwayFromRad = false;
			mode1.Vulnerability = (EnemyVulnerability)Enum.Parse (typeof(EnemyVulnerability), "invulnerablewithricochet", true);
			mode1.XFollowRad = false;
			mode1.XReverseAtEdge = false;
			mode1.XReverseAtScreenEdge = false;
			mode1.XReverseOnCollision = false;
			mode1.XReverseOnDamage = false;
			mode1.XReverseOnHitRad = false;
			mode1.XSinPeriod = 0f;
			mode1.XSinRadius = 0f;
			// XSpeed -24 is the exact negative of idle's 24, and both modes last 500. If speed is
			// applied at a constant rate, the outward and return moves are equal in length, and
			// the glove ends at its starting X.
			mode1.XSpeed = -24f;
			mode1.XSpeedMax = 0f;
			mode1.YFollowRad = false;
			mode1.YReverseAtEdge = false;
			mode1.YReverseAtScreenEdge = false;
			mode1.YReverseOnCollision = false;
			mode1.YReverseOnDamage = false;
			mode1.YReverseOnHitRad = false;
			mode1.YSinPeriod = 0f;
			mode1.YSinRadius = 0f;
			mode1.YSpeed = 0f;
			mode1.YSpeedMax = 0f;
			mode1.AlwaysFaceRight = false;
			mode1.IsLightSource = false;
			enemy.Counters.Add("modereversecount", 0);
			enemy.Modes.Add(mode1);
			
			// MODE
			EnemyMode mode2 = new EnemyMode();
			mode2.ActAsCollisionTile = false;
			// "none" matches no mode ID here, so dead has no timed follow-up. No other field in
			// this mode names a target mode either.
			mode2.AfterXMilliseconds = "none";
			mode2.AfterXMillisecondsValue = 500;
			mode2.AlwaysFaceLeft = false;
			mode2.AlwaysFaceRad = false;
			mode2.AnimationName = "dead";
			mode2.HasGravity = false;
			mode2.ID = "dead";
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
			mode2.SpawnAfterXMilliseconds = "none";
			mode2.SpawnAfterXMillisecondsDirection = "none";
			mode2.SpawnAfterXMillisecondsOffsetX = 0;
			mode2.SpawnAfterXMillisecondsOffsetY = 0;
			mode2.SpawnAfterXMillisecondsSound = "none";
			mode2.SpawnAfterXMillisecondsValue = 1000;
			mode2.SpawnAfterXMillisecondsX = -1;
			mode2.SpawnAfterXMillisecondsY = -1;
			mode2.TurnAwayFromRad = false;
			// Dead keeps the same ricochet vulnerability as idle and reverse, while its XSpeed and
			// YSpeed are both 0.
			mode2.Vulnerability = (EnemyVulnerability)Enum.Parse (typeof(EnemyVulnerability), "invulnerablewithricochet", true);
			mode2.XFollowRad = false;
			mode2.XReverseAtEdge = false;
			mode2.XReverseAtScreenEdge = false;
			mode2.XReverseOnCollision = false;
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
			enemy.Counters.Add("modedeadcount", 0);
			enemy.Modes.Add(mode2);
			
			// The returned glove carries three modes and seven counters: the four shared ones plus
			// one per mode.
			return enemy;
		}
	}
}
