/*
 * Builds two enemy templates: a soldier that stands, runs and fires, and a camel spider that walks
 * and jumps. Each builder creates a fresh Enemy and loads its sprite sheet and animation data from
 * one XML path using the supplied GraphicsDevice. It then sets fixed stats, adds four shared
 * counters, and appends a list of modes. The modes form a small state machine: string fields such
 * as AfterXMilliseconds, OnDamaged, OnHitRad and OnCollisionLeft hold the ID of the next mode.
 * Each time a mode is added, a counter named after that mode is added next to it.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using GameEngine;
using Microsoft.Xna.Framework.Graphics;
using GameEngine.Enemies.Scrap;
using Microsoft.Xna.Framework.Audio;


namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {

        /// <summary>
        /// Returns a new soldier on every call, so callers can change the result without affecting
        /// other copies. Its modes cycle through timers. idle switches to run after 300 ms. run
        /// switches to firing after 1000 ms. firing switches back to run after 1000 ms. So from a
        /// standing start the soldier first fires after 300 + 1000 = 1300 ms.
        /// </summary>
        public static Enemy Getchina_soldier(GraphicsDevice graphics)
        {
   Enemy Getchina_soldier = new Enemy();


   #region Enemy definition
   // The sprite sheet and the AnimationHelper read the same XML path. If the art file is renamed,
   // both strings must change together.
   Getchina_soldier.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, @"animations\china_soldier.xml");
   Getchina_soldier.animationHelper = new AnimationHelper(@"animations\china_soldier.xml","");
   Getchina_soldier.OverrideWidth = -1;
   Getchina_soldier.OverrideHeight = -1;
   Getchina_soldier.OffsetX = 0;
   Getchina_soldier.OffsetY = 0;
   Getchina_soldier.DestroyOnCollion = false;
   Getchina_soldier.DieOnCollisionWithRad = false;
   // The soldier has 7 hit points and deals 1 damage point, against 3 and 8 for the camel spider
   // below. It also drops SmallScrap where the spider drops Health.
   Getchina_soldier.MaxHitPoints = 7;
   Getchina_soldier.ShakeScreenOnDeath = false;
   Getchina_soldier.DamagePoints = 1;
   Getchina_soldier.TouchDamageTop= true;
   Getchina_soldier.TouchDamageBottom= true;
   Getchina_soldier.TouchDamageFront= true;
   Getchina_soldier.TouchDamageBack= true;
   Getchina_soldier.scrapType = ScrapType.SmallScrap;
   Getchina_soldier.DrainDamage = 0;
   Getchina_soldier.DrainDamageInterval = 1000;
   Getchina_soldier.CanMoveRad = false;
   Getchina_soldier.IsBoss = false;
   Getchina_soldier.Name = "";
   Getchina_soldier.HasGravity = true;
   Getchina_soldier.Mass = 12;
   Getchina_soldier.DamageEffect = "Blood";
   Getchina_soldier.DamageSound = "damage";
   Getchina_soldier.DeathSound = "smallDeath";
   // The value has the same "enemies:" plus number form as the firing mode's spawn field below.
   // The camel spider sets "none" here instead.
   Getchina_soldier.SpawnOnDeath = "enemies:2005";
   Getchina_soldier.SpawnOnDeathDirection = "same";
   Getchina_soldier.SpawnOnDeathX = -1;
   Getchina_soldier.SpawnOnDeathY = -1;
   Getchina_soldier.SpawnOnDeathOffsetX = 0;
   Getchina_soldier.SpawnOnDeathOffsetY = 0;
   // The list starts empty, and modes are appended in the order idle, run, firing. Transition
   // strings must match the ID strings set on these modes exactly.
   Getchina_soldier.Modes = new List<EnemyMode>();
   
   // Both builders add these same four counters before any mode counters. Each mode then adds its
   // own "mode<id>count" entry when it is appended.
   Getchina_soldier.Counters.Add("jumpcount", 0);
   Getchina_soldier.Counters.Add("hitradcount", 0);
   Getchina_soldier.Counters.Add("hitbyradcount", 0);
   Getchina_soldier.Counters.Add("spawnedenemycount", 0);
   
   #endregion
   


   #region Enemy Modes

   #region Mode:idle
   // idle keeps the soldier still, with XSpeed and YSpeed both 0. Three exits are named. The 300
   // ms timer leads to run. Taking damage leads to firing. Hitting Rad leads to run.
   EnemyMode idle = new EnemyMode();
   idle.ActAsCollisionTile = false;
   idle.AfterXMilliseconds = "run";
   idle.AfterXMillisecondsValue = 300;
   idle.AlwaysFaceLeft = false;
   idle.AlwaysFaceRad = false;
   idle.AnimationName = "idle";
   idle.HasGravity = true;
   idle.ID = "idle";
   idle.IgnoreWorldCollisions = false;
   idle.JumpForce = 0;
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
   idle.OnConditionOperator = "greater than";
   idle.OnConditionValue = 0;
   // idle is the only soldier mode where damage leads to firing. In run, OnDamaged is "none". In
   // firing, damage leads back to run.
   idle.OnDamaged = "firing";
   idle.OnHitByRad = "";
   idle.OnHitPointPercent = "none";
   idle.OnHitPointPercentValue = 0;
   idle.OnHitRad = "run";
   idle.OnXPixelsAwayRad = "none";
   idle.OnXPixelsAwayRadBack = true;
   idle.OnXPixelsAwayRadFront = true;
   idle.OnXPixelsAwayRadValue = 0;
   idle.OnXPixelsFromRad = "none";
   idle.OnXPixelsFromRadBack = true;
   idle.OnXPixelsFromRadFront = true;
   idle.OnXPixelsFromRadValue = 0;
   idle.OnYPixelsAwayRad = "none";
   idle.OnYPixelsAwayRadAbove = true;
   idle.OnYPixelsAwayRadBelow = true;
   idle.OnYPixelsAwayRadValue = 0;
   idle.OnYPixelsFromRad = "none";
   idle.OnYPixelsFromRadAbove = true;
   idle.OnYPixelsFromRadBelow = true;
   idle.OnYPixelsFromRadValue = 0;
   idle.SpawnAfterXMilliseconds = "none";
   idle.SpawnAfterXMillisecondsDirection = "same";
   idle.SpawnAfterXMillisecondsOffsetX = 0;
   idle.SpawnAfterXMillisecondsOffsetY = 0;
   idle.SpawnAfterXMillisecondsSound = "None";
   idle.SpawnAfterXMillisecondsValue = 1000;
   idle.SpawnAfterXMillisecondsX = -1;
   idle.SpawnAfterXMillisecondsY = -1;
   idle.TurnAwayFromRad = false;
   idle.Vulnerability = EnemyVulnerability.vulnerable;
   idle.XFollowRad = false;
   idle.XReverseAtEdge = false;
   idle.XReverseAtScreenEdge = false;
   idle.XReverseOnCollision = false;
   idle.XReverseOnDamage = false;
   idle.XReverseOnHitRad = false;
   idle.XSinPeriod = 0;
   idle.XSinRadius = 0;
   idle.XSpeed = 0;
   idle.XSpeedMax = 0;
   idle.YFollowRad = false;
   idle.YReverseAtEdge = false;
   idle.YReverseAtScreenEdge = false;
   idle.YReverseOnCollision = false;
   idle.YReverseOnDamage = false;
   idle.YReverseOnHitRad = false;
   idle.YSinPeriod = 0;
   idle.YSinRadius = 0;
   idle.YSpeed = 0;
   idle.YSpeedMax = 0;

   #endregion
   

   
   // These two flags are set after the region for every mode in this file. Each mode therefore
   // sets them explicitly, the soldier's idle included.
   idle.AlwaysFaceRight = false;
   idle.IsLightSource = false;
   // The key is "mode" plus the mode ID plus "count", added just before the mode itself, giving
   // "modeidlecount" here.
   Getchina_soldier.Counters.Add("modeidlecount", 0);
   Getchina_soldier.Modes.Add(idle);





   #region Mode:run
   // run moves horizontally with XSpeed 80 and a cap of XSpeedMax 2, and it has gravity. Its only
   // named exit is the 1000 ms timer into firing. Damage and hitting Rad are both set to "none" in
   // this mode.
   EnemyMode run = new EnemyMode();
   run.ActAsCollisionTile = false;
   run.AfterXMilliseconds = "firing";
   run.AfterXMillisecondsValue = 1000;
   run.AlwaysFaceLeft = false;
   run.AlwaysFaceRad = false;
   run.AnimationName = "run";
   run.HasGravity = true;
   run.ID = "run";
   run.IgnoreWorldCollisions = false;
   run.JumpForce = 0;
   run.JumpInterval = 0;
   run.JumpTime = 0;
   run.LoopAnimation = true;
   run.MoveToDoneMode = "none";
   run.MoveToMilliseconds = 1000;
   run.MoveToX = -1;
   run.MoveToY = -1;
   run.OnAnimationEnded = "none";
   run.OnCollisionBottom = "none";
   run.OnCollisionLeft = "none";
   run.OnCollisionRight = "none";
   run.OnCollisionTop = "none";
   run.OnCondition = "none";
   run.OnConditionCounter = "none";
   run.OnConditionOperator = "none";
   run.OnConditionValue = 0;
   run.OnDamaged = "none";
   run.OnHitByRad = "";
   run.OnHitPointPercent = "none";
   run.OnHitPointPercentValue = 0;
   run.OnHitRad = "none";
   run.OnXPixelsAwayRad = "none";
   run.OnXPixelsAwayRadBack = true;
   run.OnXPixelsAwayRadFront = true;
   run.OnXPixelsAwayRadValue = 1000;
   run.OnXPixelsFromRad = "none";
   run.OnXPixelsFromRadBack = true;
   run.OnXPixelsFromRadFront = true;
   run.OnXPixelsFromRadValue = 0;
   run.OnYPixelsAwayRad = "none";
   run.OnYPixelsAwayRadAbove = true;
   run.OnYPixelsAwayRadBelow = true;
   run.OnYPixelsAwayRadValue = 0;
   run.OnYPixelsFromRad = "none";
   run.OnYPixelsFromRadAbove = true;
   run.OnYPixelsFromRadBelow = true;
   run.OnYPixelsFromRadValue = 100;
   run.SpawnAfterXMilliseconds = "none";
   run.SpawnAfterXMillisecondsDirection = "none";
   run.SpawnAfterXMillisecondsOffsetX = 10;
   run.SpawnAfterXMillisecondsOffsetY = 0;
   run.SpawnAfterXMillisecondsSound = "none";
   run.SpawnAfterXMillisecondsValue = 1000;
   run.SpawnAfterXMillisecondsX = -1;
   run.SpawnAfterXMillisecondsY = -1;
   run.TurnAwayFromRad = false;
   run.Vulnerability = EnemyVulnerability.vulnerable;
   run.XFollowRad = false;
   // Only run turns the soldier around, at both a ground edge and a screen edge. idle and firing
   // have every reverse flag false.
   run.XReverseAtEdge = true;
   run.XReverseAtScreenEdge = true;
   run.XReverseOnCollision = false;
   run.XReverseOnDamage = false;
   run.XReverseOnHitRad = false;
   run.XSinPeriod = 0;
   run.XSinRadius = 0;
   run.XSpeed = 80;
   run.XSpeedMax = 2;
   run.YFollowRad = false;
   run.YReverseAtEdge = false;
   run.YReverseAtScreenEdge = false;
   run.YReverseOnCollision = false;
   run.YReverseOnDamage = false;
   run.YReverseOnHitRad = false;
   run.YSinPeriod = 0;
   run.YSinRadius = 0;
   run.YSpeed = 0;
   run.YSpeedMax = 0;

   #endregion
   

   
   run.AlwaysFaceRight = false;
   run.IsLightSource = false;
   // The key gives "moderuncount", following the same naming as the idle counter.
   Getchina_soldier.Counters.Add("moderuncount", 0);
   Getchina_soldier.Modes.Add(run);





   #region Mode:firing
   // firing plays the "shoot" animation, not one named "firing". This shows that a mode ID and its
   // AnimationName are set independently. Renaming one does not rename the other.
   EnemyMode firing = new EnemyMode();
   firing.ActAsCollisionTile = false;
   firing.AfterXMilliseconds = "run";
   firing.AfterXMillisecondsValue = 1000;
   firing.AlwaysFaceLeft = false;
   firing.AlwaysFaceRad = false;
   firing.AnimationName = "shoot";
   firing.HasGravity = true;
   firing.ID = "firing";
   firing.IgnoreWorldCollisions = false;
   firing.JumpForce = 0;
   firing.JumpInterval = 0;
   firing.JumpTime = 0;
   firing.LoopAnimation = true;
   firing.MoveToDoneMode = "none";
   firing.MoveToMilliseconds = 1000;
   firing.MoveToX = -1;
   firing.MoveToY = -1;
   firing.OnAnimationEnded = "none";
   firing.OnCollisionBottom = "none";
   firing.OnCollisionLeft = "none";
   firing.OnCollisionRight = "none";
   firing.OnCollisionTop = "none";
   firing.OnCondition = "none";
   firing.OnConditionCounter = "none";
   firing.OnConditionOperator = "none";
   firing.OnConditionValue = 0;
   // Damage during firing sends the soldier to run, which then returns to firing after its own
   // 1000 ms timer.
   firing.OnDamaged = "run";
   firing.OnHitByRad = "";
   firing.OnHitPointPercent = "none";
   firing.OnHitPointPercentValue = 0;
   firing.OnHitRad = "none";
   firing.OnXPixelsAwayRad = "none";
   firing.OnXPixelsAwayRadBack = true;
   firing.OnXPixelsAwayRadFront = true;
   firing.OnXPixelsAwayRadValue = 0;
   firing.OnXPixelsFromRad = "none";
   firing.OnXPixelsFromRadBack = true;
   firing.OnXPixelsFromRadFront = true;
   firing.OnXPixelsFromRadValue = 0;
   firing.OnYPixelsAwayRad = "none";
   firing.OnYPixelsAwayRadAbove = true;
   firing.OnYPixelsAwayRadBelow = true;
   firing.OnYPixelsAwayRadValue = 0;
   firing.OnYPixelsFromRad = "none";
   firing.OnYPixelsFromRadAbove = true;
   firing.OnYPixelsFromRadBelow = true;
   firing.OnYPixelsFromRadValue = 0;
   // During firing, this mode names a spawn of "enemies:1005" with sound "smallShoot". Its timer
   // value is 200, against the mode's 1000 ms timer. It appears at offset (85, 5), and Direction
   // "same" is set.
   firing.SpawnAfterXMilliseconds = "enemies:1005";
   firing.SpawnAfterXMillisecondsDirection = "same";
   firing.SpawnAfterXMillisecondsOffsetX = 85;
   firing.SpawnAfterXMillisecondsOffsetY = 5;
   firing.SpawnAfterXMillisecondsSound = "smallShoot";
   firing.SpawnAfterXMillisecondsValue = 200;
   firing.SpawnAfterXMillisecondsX = -1;
   firing.SpawnAfterXMillisecondsY = -1;
   firing.TurnAwayFromRad = false;
   firing.Vulnerability = EnemyVulnerability.vulnerable;
   firing.XFollowRad = false;
   firing.XReverseAtEdge = false;
   firing.XReverseAtScreenEdge = false;
   firing.XReverseOnCollision = false;
   firing.XReverseOnDamage = false;
   firing.XReverseOnHitRad = false;
   firing.XSinPeriod = 0;
   firing.XSinRadius = 0;
   firing.XSpeed = 0;
   // XSpeed is 0, and the cap is only 0.01 against 2 in run. This holds the soldier nearly in
   // place while it shoots.
   firing.XSpeedMax = 0.01f;
   firing.YFollowRad = false;
   firing.YReverseAtEdge = false;
   firing.YReverseAtScreenEdge = false;
   firing.YReverseOnCollision = false;
   firing.YReverseOnDamage = false;
   firing.YReverseOnHitRad = false;
   firing.YSinPeriod = 0;
   firing.YSinRadius = 0;
   firing.YSpeed = 0;
   firing.YSpeedMax = 0;

   #endregion
   

   
   firing.AlwaysFaceRight = false;
   firing.IsLightSource = false;
   // The key gives "modefiringcount". Each of the soldier's three modes has exactly one such
   // counter.
   Getchina_soldier.Counters.Add("modefiringcount", 0);
   Getchina_soldier.Modes.Add(firing);

#endregion


   // The mode list now holds idle, run and firing, the order they were added.
   return Getchina_soldier;
        }




        /// <summary>
        /// Returns a new camel spider on every call, with two modes. idle walks at XSpeed 15 with
        /// cap 2 and jumps with JumpForce 10 and JumpInterval 420. A collision on the left or right
        /// side switches it to switchDirection. That mode walks with a higher cap of 2.7 and has
        /// XReverseOnCollision set, and it returns to idle after 450 ms.
        /// </summary>
        public static Enemy GetcamelSpider(GraphicsDevice graphics)
        {
   Enemy GetcamelSpider = new Enemy();


   #region Enemy definition
   GetcamelSpider.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, @"animations\CamelSpider.xml");
   // The path uses "CamelSpider.xml" with a capital C and S, while the method name starts
   // "camelSpider". The sprite sheet and the helper must keep the same spelling.
   GetcamelSpider.animationHelper = new AnimationHelper(@"animations\CamelSpider.xml","");
   GetcamelSpider.OverrideWidth = -1;
   GetcamelSpider.OverrideHeight = -1;
   GetcamelSpider.OffsetX = 0;
   // OffsetY is -8 here, while the soldier uses 0. No other offset differs between the two
   // enemies.
   GetcamelSpider.OffsetY = -8;
   GetcamelSpider.DestroyOnCollion = false;
   GetcamelSpider.DieOnCollisionWithRad = false;
   // With 3 hit points the spider is weaker than the soldier's 7. Its DamagePoints of 8 is eight
   // times the soldier's 1, and it is touch damage on all four sides.
   GetcamelSpider.MaxHitPoints = 3;
   GetcamelSpider.ShakeScreenOnDeath = false;
   GetcamelSpider.DamagePoints = 8;
   GetcamelSpider.TouchDamageTop= true;
   GetcamelSpider.TouchDamageBottom= true;
   GetcamelSpider.TouchDamageFront= true;
   GetcamelSpider.TouchDamageBack= true;
   // Health is the only scrap type in this file other than the soldier's SmallScrap.
   GetcamelSpider.scrapType = ScrapType.Health;

   GetcamelSpider.DrainDamage = 0;
   GetcamelSpider.DrainDamageInterval = 1000;
   GetcamelSpider.CanMoveRad = false;
   GetcamelSpider.IsBoss = false;
   GetcamelSpider.Name = "";
   GetcamelSpider.HasGravity = true;
   GetcamelSpider.Mass = 5;
   // DamageEffect and DamageSound differ from the soldier's "Blood" and "damage". DeathSound
   // "smallDeath" is the same for both enemies.
   GetcamelSpider.DamageEffect = "SlideSmoke";
   GetcamelSpider.DamageSound = "shoot";
   GetcamelSpider.DeathSound = "smallDeath";
   // "none" here, where the soldier names an "enemies:" value for its death spawn.
   GetcamelSpider.SpawnOnDeath = "none";
   GetcamelSpider.SpawnOnDeathDirection = "same";
   GetcamelSpider.SpawnOnDeathX = -1;
   GetcamelSpider.SpawnOnDeathY = -1;
   GetcamelSpider.SpawnOnDeathOffsetX = 0;
   GetcamelSpider.SpawnOnDeathOffsetY = 0;
   GetcamelSpider.Modes = new List<EnemyMode>();
   
   // These are the same four counter keys the soldier gets, added in the same order.
   GetcamelSpider.Counters.Add("jumpcount", 0);
   GetcamelSpider.Counters.Add("hitradcount", 0);
   GetcamelSpider.Counters.Add("hitbyradcount", 0);
   GetcamelSpider.Counters.Add("spawnedenemycount", 0);
   
   #endregion
   


   #region Enemy Modes

   #region Mode:idle
   // idle is the spider's walking mode, not a resting one, because XSpeed is 15. Its
   // AfterXMilliseconds is "none", so idle names no timed exit. The only transitions it names are
   // the left and right collision fields below.
   EnemyMode idle = new EnemyMode();
   idle.ActAsCollisionTile = false;
   idle.AfterXMilliseconds = "none";
   idle.AfterXMillisecondsValue = 1000;
   // Both spider modes set AlwaysFaceLeft true and AlwaysFaceRight false. Changing direction is
   // handled by the reverse flag in switchDirection, not by these facing flags.
   idle.AlwaysFaceLeft = true;
   idle.AlwaysFaceRad = false;
   idle.AnimationName = "idle";
   idle.HasGravity = true;
   idle.ID = "idle";
   idle.IgnoreWorldCollisions = false;
   // idle and switchDirection share the same jump settings: force 10, interval 420, time 0. So
   // jumping does not change when the spider switches modes.
   idle.JumpForce = 10;
   idle.JumpInterval = 420;
   idle.JumpTime = 0;
   idle.LoopAnimation = true;
   idle.MoveToDoneMode = "none";
   idle.MoveToMilliseconds = 1000;
   idle.MoveToX = -1;
   idle.MoveToY = -1;
   idle.OnAnimationEnded = "none";
   idle.OnCollisionBottom = "none";
   // Both side collisions lead to the same mode. Top and bottom collisions are "none", so landing
   // from a jump does not trigger a mode switch.
   idle.OnCollisionLeft = "switchDirection";
   idle.OnCollisionRight = "switchDirection";
   idle.OnCollisionTop = "none";
   idle.OnCondition = "none";
   idle.OnConditionCounter = "none";
   idle.OnConditionOperator = "greater than";
   idle.OnConditionValue = 0;
   idle.OnDamaged = "none";
   idle.OnHitByRad = "";
   idle.OnHitPointPercent = "none";
   idle.OnHitPointPercentValue = 0;
   idle.OnHitRad = "none";
   idle.OnXPixelsAwayRad = "none";
   idle.OnXPixelsAwayRadBack = true;
   idle.OnXPixelsAwayRadFront = true;
   idle.OnXPixelsAwayRadValue = 0;
   idle.OnXPixelsFromRad = "none";
   idle.OnXPixelsFromRadBack = true;
   idle.OnXPixelsFromRadFront = true;
   idle.OnXPixelsFromRadValue = 0;
   idle.OnYPixelsAwayRad = "none";
   idle.OnYPixelsAwayRadAbove = true;
   idle.OnYPixelsAwayRadBelow = true;
   idle.OnYPixelsAwayRadValue = 0;
   idle.OnYPixelsFromRad = "none";
   idle.OnYPixelsFromRadAbove = true;
   idle.OnYPixelsFromRadBelow = true;
   idle.OnYPixelsFromRadValue = 0;
   idle.SpawnAfterXMilliseconds = "none";
   idle.SpawnAfterXMillisecondsDirection = "same";
   idle.SpawnAfterXMillisecondsOffsetX = 0;
   idle.SpawnAfterXMillisecondsOffsetY = 0;
   idle.SpawnAfterXMillisecondsSound = "None";
   idle.SpawnAfterXMillisecondsValue = 1000;
   idle.SpawnAfterXMillisecondsX = -1;
   idle.SpawnAfterXMillisecondsY = -1;
   idle.TurnAwayFromRad = false;
   idle.Vulnerability = EnemyVulnerability.vulnerable;
   idle.XFollowRad = false;
   idle.XReverseAtEdge = false;
   idle.XReverseAtScreenEdge = false;
   // XReverseOnCollision is false in idle. A wall hit here only changes mode, and the reversal
   // flag lives in switchDirection.
   idle.XReverseOnCollision = false;
   idle.XReverseOnDamage = false;
   idle.XReverseOnHitRad = false;
   idle.XSinPeriod = 0;
   idle.XSinRadius = 0;
   idle.XSpeed = 15;
   idle.XSpeedMax = 2;
   idle.YFollowRad = false;
   idle.YReverseAtEdge = false;
   idle.YReverseAtScreenEdge = false;
   idle.YReverseOnCollision = false;
   idle.YReverseOnDamage = false;
   idle.YReverseOnHitRad = false;
   idle.YSinPeriod = 0;
   idle.YSinRadius = 0;
   idle.YSpeed = 0;
   idle.YSpeedMax = 0;

   #endregion
   

   
   idle.AlwaysFaceRight = false;
   idle.IsLightSource = false;
   // The key gives "modeidlecount", matching the soldier's idle counter key. Each Enemy has its
   // own Counters, so the keys do not clash.
   GetcamelSpider.Counters.Add("modeidlecount", 0);
   GetcamelSpider.Modes.Add(idle);





   #region Mode:switchDirection
   // switchDirection uses the "idle" animation, so the spider looks the same in both modes. It
   // differs from idle in three settings: XReverseOnCollision, the 2.7 cap, and a 450 ms timer
   // back to idle. Its own collision fields are all "none", so a wall hit within those 450 ms does
   // not reenter this mode.
   EnemyMode switchDirection = new EnemyMode();
   switchDirection.ActAsCollisionTile = false;
   switchDirection.AfterXMilliseconds = "idle";
   // 450 ms is a little longer than the 420 JumpInterval. Timing a trace from entry, one jump
   // interval can pass while the spider is in this mode before it returns to idle.
   switchDirection.AfterXMillisecondsValue = 450;
   switchDirection.AlwaysFaceLeft = true;
   switchDirection.AlwaysFaceRad = false;
   switchDirection.AnimationName = "idle";
   switchDirection.HasGravity = true;
   switchDirection.ID = "switchDirection";
   switchDirection.IgnoreWorldCollisions = false;
   switchDirection.JumpForce = 10;
   switchDirection.JumpInterval = 420;
   switchDirection.JumpTime = 0;
   switchDirection.LoopAnimation = true;
   switchDirection.MoveToDoneMode = "none";
   switchDirection.MoveToMilliseconds = 1000;
   switchDirection.MoveToX = -1;
   switchDirection.MoveToY = -1;
   switchDirection.OnAnimationEnded = "none";
   switchDirection.OnCollisionBottom = "none";
   switchDirection.OnCollisionLeft = "none";
   switchDirection.OnCollisionRight = "none";
   switchDirection.OnCollisionTop = "none";
   switchDirection.OnCondition = "none";
   switchDirection.OnConditionCounter = "none";
   switchDirection.OnConditionOperator = "none";
   switchDirection.OnConditionValue = 0;
   switchDirection.OnDamaged = "none";
   switchDirection.OnHitByRad = "";
   switchDirection.OnHitPointPercent = "none";
   switchDirection.OnHitPointPercentValue = 0;
   switchDirection.OnHitRad = "none";
   switchDirection.OnXPixelsAwayRad = "none";
   switchDirection.OnXPixelsAwayRadBack = true;
   switchDirection.OnXPixelsAwayRadFront = true;
   switchDirection.OnXPixelsAwayRadValue = 0;
   switchDirection.OnXPixelsFromRad = "none";
   switchDirection.OnXPixelsFromRadBack = true;
   switchDirection.OnXPixelsFromRadFront = true;
   switchDirection.OnXPixelsFromRadValue = 0;
   switchDirection.OnYPixelsAwayRad = "none";
   switchDirection.OnYPixelsAwayRadAbove = true;
   switchDirection.OnYPixelsAwayRadBelow = true;
   switchDirection.OnYPixelsAwayRadValue = 0;
   switchDirection.OnYPixelsFromRad = "none";
   switchDirection.OnYPixelsFromRadAbove = true;
   switchDirection.OnYPixelsFromRadBelow = true;
   switchDirection.OnYPixelsFromRadValue = 0;
   switchDirection.SpawnAfterXMilliseconds = "none";
   switchDirection.SpawnAfterXMillisecondsDirection = "none";
   switchDirection.SpawnAfterXMillisecondsOffsetX = 0;
   switchDirection.SpawnAfterXMillisecondsOffsetY = 0;
   switchDirection.SpawnAfterXMillisecondsSound = "none";
   switchDirection.SpawnAfterXMillisecondsValue = 1000;
   switchDirection.SpawnAfterXMillisecondsX = -1;
   switchDirection.SpawnAfterXMillisecondsY = -1;
   switchDirection.TurnAwayFromRad = false;
   switchDirection.Vulnerability = EnemyVulnerability.vulnerable;
   switchDirection.XFollowRad = false;
   switchDirection.XReverseAtEdge = false;
   switchDirection.XReverseAtScreenEdge = false;
   // This is the only true reverse flag among the spider's modes. If it is cleared, a wall hit
   // only swaps modes and no flag set in this file reverses the spider.
   switchDirection.XReverseOnCollision = true;
   switchDirection.XReverseOnDamage = false;
   switchDirection.XReverseOnHitRad = false;
   switchDirection.XSinPeriod = 0;
   switchDirection.XSinRadius = 0;
   switchDirection.XSpeed = 15;
   // The cap rises from 2 to 2.7, so right after a wall hit the spider may move up to 0.7 faster
   // than in idle, until the 450 ms timer ends.
   switchDirection.XSpeedMax = 2.7f;
   switchDirection.YFollowRad = false;
   switchDirection.YReverseAtEdge = false;
   switchDirection.YReverseAtScreenEdge = false;
   switchDirection.YReverseOnCollision = false;
   switchDirection.YReverseOnDamage = false;
   switchDirection.YReverseOnHitRad = false;
   switchDirection.YSinPeriod = 0;
   switchDirection.YSinRadius = 0;
   switchDirection.YSpeed = 0;
   switchDirection.YSpeedMax = 0;

   #endregion
   

   
   switchDirection.AlwaysFaceRight = false;
   switchDirection.IsLightSource = false;
   // The ID is lowercased in the key, so "switchDirection" gives "modeswitchdirectioncount". This
   // differs from idle, run and firing, where the ID and key text already match case.
   GetcamelSpider.Counters.Add("modeswitchdirectioncount", 0);
   GetcamelSpider.Modes.Add(switchDirection);

#endregion


   // The mode list now holds idle and switchDirection in that order, and both of them name each
   // other.
   return GetcamelSpider;
        }
    }
}
