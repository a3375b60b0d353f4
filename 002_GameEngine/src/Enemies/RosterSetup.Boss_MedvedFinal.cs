/*
 * Builds one fully configured boss enemy as a table of property values. It sets whole-enemy stats
 * first, then adds four shared counters, then eight modes that each get a zeroed per-mode counter
 * and are appended to Modes in a fixed order. The modes link to each other only through string
 * fields whose values match other modes' ID strings. Read that way, the graph runs idle to
 * introRoar to chaseClosedMouth. From there it alternates with mouthOpenIdle or goes through
 * preRoar, roar and missleSpawn back to chaseClosedMouth, and every mode except dead names dead as
 * its hit-point target.
 */
namespace GameEngine.Enemies
{
    using System;
    using System.Collections.Generic;
    using Microsoft.Xna.Framework;
    using Microsoft.Xna.Framework.Input;
    using Microsoft.Xna.Framework.Graphics;

    public static partial class RosterSetup
    {
        /// <summary>
        /// Returns a new Enemy on each call, with a fresh Modes list and fresh EnemyMode objects,
        /// so callers can change one boss without touching another. The graphics device is used
        /// only to load the spritesheet. No other argument exists, so every value here is fixed at
        /// compile time except what the two XML-reading calls produce.
        /// </summary>
        public static Enemy GetBoss_MedvedFinal(GraphicsDevice graphics)
        {
            // Each property below is set explicitly, even where the value looks like a default.
            // That keeps this method independent of whatever the Enemy and EnemyMode constructors
            // happen to initialise.
            Enemy enemy = new Enemy();

            // The spritesheet and the animation helper both read the same XML path. Renaming or
            // moving that file means changing both string literals together, or the frames and the
            // animation data will come from different sources.
            enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\Boss_MedvedFinal.xml");
            // The second argument is passed as string.Empty. The animation names used by the modes
            // (idle, introRoar, mouthClosed_idle, mouthOpen_idle, roar and dead) are plain strings
            // that have to match entries this helper can resolve from the XML.
            enemy.animationHelper = new AnimationHelper("animations\\Boss_MedvedFinal.xml", string.Empty);
            // Width and height are both overridden to 120, giving a square box. The 240-pixel
            // threshold set later on chaseClosedMouth is exactly twice this width.
            enemy.OverrideWidth = 120;
            enemy.OverrideHeight = 120;
            enemy.OffsetX = 0;
            enemy.OffsetY = 0;
            // The boss is neither destroyed on collision nor killed by colliding with Rad. With
            // both false, the only route to the dead mode configured here is the hit-point
            // percentage field set on each mode.
            enemy.DestroyOnCollion = false;
            enemy.DieOnCollisionWithRad = false;
            // 300 is the boss's full hit-point pool. If the per-mode hit-point percentage of 2 is
            // a percentage of this value, the switch to dead happens at 300 × 2 / 100 = 6 hit
            // points left.
            enemy.MaxHitPoints = 300;
            enemy.ShakeScreenOnDeath = false;
            // Contact damage is 18 per hit, and all four touch-damage flags below are true.
            // Touching the boss from the top, bottom, front or back therefore applies it.
            enemy.DamagePoints = 18;
            enemy.TouchDamageTop = true;
            enemy.TouchDamageBottom = true;
            enemy.TouchDamageFront = true;
            enemy.TouchDamageBack = true;
            // Enum.Parse with ignoreCase true turns the text into a ScrapType member. If no member
            // matches "BossScrap" in any casing, it throws ArgumentException at run time when this
            // method runs, not at compile time, so renaming the enum member needs this string
            // changed too.
            enemy.scrapType = (Enemies.Scrap.ScrapType)System.Enum.Parse(typeof(Enemies.Scrap.ScrapType), "BossScrap", true);
            // Drain damage is 0, so the 1000 interval on the next line has nothing to apply unless
            // DrainDamage is raised.
            enemy.DrainDamage = 0;
            enemy.DrainDamageInterval = 1000;
            // CanMoveRad is false here. Every mode below also sets HasGravity false and
            // IgnoreWorldCollisions true, so movement comes only from the per-mode speed, follow
            // and sine fields.
            enemy.CanMoveRad = false;
            // IsBoss is true, and the scrap type parsed above is the boss variant. The death sound
            // "bigDeath" is set just below.
            enemy.IsBoss = true;
            enemy.Name = "Medved  ";
            enemy.HasGravity = false;
            // Mass is 16. Gravity is off both here and in every mode, so nothing in this method
            // pairs mass with falling.
            enemy.Mass = 16;
            enemy.DamageEffect = "SmallExplosion";
            enemy.DamageSound = "damage";
            enemy.DeathSound = "bigDeath";
            // No spawn-on-death is configured. The direction, the -1 coordinates and the zero
            // offsets that follow are filled in anyway, so every field has a defined value.
            enemy.SpawnOnDeath = "none";
            enemy.SpawnOnDeathDirection = "same";
            enemy.SpawnOnDeathX = -1;
            enemy.SpawnOnDeathY = -1;
            enemy.SpawnOnDeathOffsetX = 0;
            enemy.SpawnOnDeathOffsetY = 0;
            // Modes starts empty and receives eight entries in order: idle, introRoar,
            // chaseClosedMouth, mouthOpenIdle, roar, missleSpawn, preRoar and dead. Idle is
            // therefore the first element of the list.
            enemy.Modes = new List<EnemyMode>();

            #region Counters
            // These four counters are added before any mode, and all start at 0. Each mode region
            // then adds one more key of the form "mode" + lower-cased ID + "count", making twelve
            // distinct keys in total.
            enemy.Counters.Add("jumpcount", (int)0);
            enemy.Counters.Add("hitradcount", (int)0);
            enemy.Counters.Add("hitbyradcount", (int)0);
            enemy.Counters.Add("spawnedenemycount", (int)0);
            #endregion

            #region Mode idle
            // Idle stands still (every speed is 0, nothing follows Rad) and loops the idle
            // animation. Its only outgoing link other than dead is the AfterXMilliseconds field
            // pointing at introRoar.
            EnemyMode modeidle = new EnemyMode();
            modeidle.ActAsCollisionTile = false;
            // The target string "introRoar" matches the ID assigned in the next region. Renaming
            // either ID or this string without the other breaks the link. The paired value is
            // 1000.
            modeidle.AfterXMilliseconds = "introRoar";
            modeidle.AfterXMillisecondsValue = 1000;
            modeidle.AlwaysFaceLeft = false;
            modeidle.AlwaysFaceRad = false;
            modeidle.AnimationName = "idle";
            modeidle.HasGravity = false;
            modeidle.ID = "idle";
            modeidle.IgnoreWorldCollisions = true;
            modeidle.JumpForce = 0F;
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
            // The operator is "greater than" with value 1, but OnCondition and OnConditionCounter
            // are both "none". No target mode or counter is named for this comparison.
            modeidle.OnConditionOperator = "greater than";
            modeidle.OnConditionValue = 1;
            modeidle.OnDamaged = "none";
            modeidle.OnHitByRad = "";
            // Every mode except dead sets this pair to "dead" with value 2. That gives one uniform
            // hit-point threshold in all phases, and dead itself sets "none" with 0 so it does not
            // point at itself.
            modeidle.OnHitPointPercent = "dead";
            modeidle.OnHitPointPercentValue = 2;
            modeidle.OnHitRad = "none";
            modeidle.OnXPixelsAwayRad = "none";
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
            modeidle.SpawnAfterXMillisecondsValue = 1000;
            modeidle.SpawnAfterXMillisecondsX = -1;
            modeidle.SpawnAfterXMillisecondsY = -1;
            modeidle.TurnAwayFromRad = false;
            // Idle, introRoar and dead are parsed as "invulnerableignoreeverything", while the
            // other five modes use "vulnerable". The boss therefore only takes damage once it has
            // left the opening idle and roar phases. Like the scrap type, this parse throws if the
            // text does not match an EnemyVulnerability member.
            modeidle.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "invulnerableignoreeverything", true);
            modeidle.XFollowRad = false;
            modeidle.XReverseAtEdge = false;
            modeidle.XReverseAtScreenEdge = false;
            modeidle.XReverseOnCollision = false;
            modeidle.XReverseOnDamage = false;
            modeidle.XReverseOnHitRad = false;
            modeidle.XSinPeriod = 0F;
            modeidle.XSinRadius = 0F;
            modeidle.XSpeed = 0F;
            modeidle.XSpeedMax = 0F;
            modeidle.YFollowRad = false;
            modeidle.YReverseAtEdge = false;
            modeidle.YReverseAtScreenEdge = false;
            modeidle.YReverseOnCollision = false;
            modeidle.YReverseOnDamage = false;
            modeidle.YReverseOnHitRad = false;
            modeidle.YSinPeriod = 0F;
            modeidle.YSinRadius = 0F;
            modeidle.YSpeed = 0F;
            modeidle.YSpeedMax = 0F;
            modeidle.AlwaysFaceRight = false;
            // IsLightSource is true in all eight modes, so the light setting does not change
            // between phases.
            modeidle.IsLightSource = true;
            // Each per-mode counter key is added just before its mode is appended to Modes. The
            // key is the ID lower-cased and wrapped as "mode...count", so "idle" gives
            // "modeidlecount".
            enemy.Counters.Add("modeidlecount", (int)0);
            enemy.Modes.Add(modeidle);
            #endregion

            #region Mode introRoar
            // IntroRoar plays the introRoar animation once. It is invulnerable and does not move,
            // and it hands off to chaseClosedMouth through the animation-ended field rather than
            // through a timer.
            EnemyMode modeintroRoar = new EnemyMode();
            modeintroRoar.ActAsCollisionTile = false;
            modeintroRoar.AfterXMilliseconds = "none";
            modeintroRoar.AfterXMillisecondsValue = 1000;
            modeintroRoar.AlwaysFaceLeft = false;
            modeintroRoar.AlwaysFaceRad = false;
            modeintroRoar.AnimationName = "introRoar";
            modeintroRoar.HasGravity = false;
            modeintroRoar.ID = "introRoar";
            modeintroRoar.IgnoreWorldCollisions = true;
            modeintroRoar.JumpForce = 0F;
            modeintroRoar.JumpInterval = 0;
            modeintroRoar.JumpTime = 0;
            // LoopAnimation is false here, which is what lets an animation end. The
            // OnAnimationEnded target on the following field depends on that; with looping on, the
            // link to chaseClosedMouth would have no end event to follow.
            modeintroRoar.LoopAnimation = false;
            modeintroRoar.MoveToDoneMode = "none";
            modeintroRoar.MoveToMilliseconds = 1000;
            modeintroRoar.MoveToX = -1;
            modeintroRoar.MoveToY = -1;
            // The only way out of introRoar named in this mode, apart from dead, is this string.
            // AfterXMilliseconds is "none", so the intro's length is set by the animation in the
            // XML.
            modeintroRoar.OnAnimationEnded = "chaseClosedMouth";
            modeintroRoar.OnCollisionBottom = "none";
            modeintroRoar.OnCollisionLeft = "none";
            modeintroRoar.OnCollisionRight = "none";
            modeintroRoar.OnCollisionTop = "none";
            modeintroRoar.OnCondition = "none";
            modeintroRoar.OnConditionCounter = "none";
            modeintroRoar.OnConditionOperator = "none";
            modeintroRoar.OnConditionValue = 1;
            modeintroRoar.OnDamaged = "none";
            modeintroRoar.OnHitByRad = "";
            modeintroRoar.OnHitPointPercent = "dead";
            modeintroRoar.OnHitPointPercentValue = 2;
            modeintroRoar.OnHitRad = "none";
            modeintroRoar.OnXPixelsAwayRad = "none";
            modeintroRoar.OnXPixelsAwayRadBack = true;
            modeintroRoar.OnXPixelsAwayRadFront = true;
            modeintroRoar.OnXPixelsAwayRadValue = 0;
            modeintroRoar.OnXPixelsFromRad = "none";
            modeintroRoar.OnXPixelsFromRadBack = true;
            modeintroRoar.OnXPixelsFromRadFront = true;
            modeintroRoar.OnXPixelsFromRadValue = 0;
            modeintroRoar.OnYPixelsAwayRad = "none";
            modeintroRoar.OnYPixelsAwayRadAbove = true;
            modeintroRoar.OnYPixelsAwayRadBelow = true;
            modeintroRoar.OnYPixelsAwayRadValue = 0;
            modeintroRoar.OnYPixelsFromRad = "none";
            modeintroRoar.OnYPixelsFromRadAbove = true;
            modeintroRoar.OnYPixelsFromRadBelow = true;
            modeintroRoar.OnYPixelsFromRadValue = 0;
            // IntroRoar is the only mode that pairs its spawn with the sound "explosion". The
            // spawn string has the form "enemies:" plus a number, and the same form is used by
            // mouthOpenIdle, roar and missleSpawn.
            modeintroRoar.SpawnAfterXMilliseconds = "enemies:2006";
            modeintroRoar.SpawnAfterXMillisecondsDirection = "same";
            modeintroRoar.SpawnAfterXMillisecondsOffsetX = 0;
            modeintroRoar.SpawnAfterXMillisecondsOffsetY = 0;
            modeintroRoar.SpawnAfterXMillisecondsSound = "explosion";
            // The spawn value 900 is paired with the one-shot intro animation. Whether it fires
            // before the handoff depends on how long that animation runs, which is decided by the
            // XML, not here.
            modeintroRoar.SpawnAfterXMillisecondsValue = 900;
            modeintroRoar.SpawnAfterXMillisecondsX = -1;
            modeintroRoar.SpawnAfterXMillisecondsY = -1;
            modeintroRoar.TurnAwayFromRad = false;
            modeintroRoar.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "invulnerableignoreeverything", true);
            modeintroRoar.XFollowRad = false;
            modeintroRoar.XReverseAtEdge = false;
            modeintroRoar.XReverseAtScreenEdge = false;
            modeintroRoar.XReverseOnCollision = false;
            modeintroRoar.XReverseOnDamage = false;
            modeintroRoar.XReverseOnHitRad = false;
            modeintroRoar.XSinPeriod = 0F;
            modeintroRoar.XSinRadius = 0F;
            modeintroRoar.XSpeed = 0F;
            modeintroRoar.XSpeedMax = 0F;
            modeintroRoar.YFollowRad = false;
            modeintroRoar.YReverseAtEdge = false;
            modeintroRoar.YReverseAtScreenEdge = false;
            modeintroRoar.YReverseOnCollision = false;
            modeintroRoar.YReverseOnDamage = false;
            modeintroRoar.YReverseOnHitRad = false;
            modeintroRoar.YSinPeriod = 0F;
            modeintroRoar.YSinRadius = 0F;
            modeintroRoar.YSpeed = 0F;
            modeintroRoar.YSpeedMax = 0F;
            modeintroRoar.AlwaysFaceRight = false;
            modeintroRoar.IsLightSource = true;
            enemy.Counters.Add("modeintroroarcount", (int)0);
            enemy.Modes.Add(modeintroRoar);
            #endregion

            #region Mode chaseClosedMouth
            // ChaseClosedMouth is the hub of the fight. IntroRoar, mouthOpenIdle and missleSpawn
            // all name it as their next mode. It faces and follows Rad, is vulnerable, and has
            // three outgoing links besides dead: a timer to mouthOpenIdle, a distance test to
            // mouthOpenIdle, and a counter condition to preRoar.
            EnemyMode modechaseClosedMouth = new EnemyMode();
            modechaseClosedMouth.ActAsCollisionTile = false;
            // The 4000 value here is twice the 2000 that mouthOpenIdle uses to come back. By these
            // values the boss spends twice as long chasing with its mouth closed as it does
            // open-mouthed in each cycle.
            modechaseClosedMouth.AfterXMilliseconds = "mouthOpenIdle";
            modechaseClosedMouth.AfterXMillisecondsValue = 4000;
            modechaseClosedMouth.AlwaysFaceLeft = false;
            // AlwaysFaceRad is true here and in mouthOpenIdle, roar, missleSpawn and preRoar. It
            // is false in idle, introRoar and dead, which also leave both follow flags off.
            modechaseClosedMouth.AlwaysFaceRad = true;
            modechaseClosedMouth.AnimationName = "mouthClosed_idle";
            modechaseClosedMouth.HasGravity = false;
            modechaseClosedMouth.ID = "chaseClosedMouth";
            modechaseClosedMouth.IgnoreWorldCollisions = true;
            modechaseClosedMouth.JumpForce = 0F;
            modechaseClosedMouth.JumpInterval = 0;
            modechaseClosedMouth.JumpTime = 0;
            modechaseClosedMouth.LoopAnimation = true;
            modechaseClosedMouth.MoveToDoneMode = "none";
            modechaseClosedMouth.MoveToMilliseconds = 1000;
            modechaseClosedMouth.MoveToX = -1;
            modechaseClosedMouth.MoveToY = -1;
            modechaseClosedMouth.OnAnimationEnded = "none";
            modechaseClosedMouth.OnCollisionBottom = "none";
            modechaseClosedMouth.OnCollisionLeft = "none";
            modechaseClosedMouth.OnCollisionRight = "none";
            modechaseClosedMouth.OnCollisionTop = "none";
            // The condition sends the boss to preRoar when the counter named on the next field is
            // greater than 2. With the operator "greater than" and value 2, the counter must reach
            // 3 or more, so at least three qualifying passes are needed before the roar sequence
            // starts.
            modechaseClosedMouth.OnCondition = "preRoar";
            modechaseClosedMouth.OnConditionCounter = "mouthOpenIdleCount";
            modechaseClosedMouth.OnConditionOperator = "greater than";
            modechaseClosedMouth.OnConditionValue = 2;
            modechaseClosedMouth.OnDamaged = "none";
            modechaseClosedMouth.OnHitByRad = "";
            modechaseClosedMouth.OnHitPointPercent = "dead";
            modechaseClosedMouth.OnHitPointPercentValue = 2;
            modechaseClosedMouth.OnHitRad = "none";
            modechaseClosedMouth.OnXPixelsAwayRad = "none";
            modechaseClosedMouth.OnXPixelsAwayRadBack = true;
            modechaseClosedMouth.OnXPixelsAwayRadFront = true;
            modechaseClosedMouth.OnXPixelsAwayRadValue = 0;
            // This is the second route to mouthOpenIdle, next to the timer. Both Back and Front
            // are true, so the horizontal distance test applies on either side of the boss.
            modechaseClosedMouth.OnXPixelsFromRad = "mouthOpenIdle";
            modechaseClosedMouth.OnXPixelsFromRadBack = true;
            modechaseClosedMouth.OnXPixelsFromRadFront = true;
            // The threshold 240 equals two boss widths of 120.
            modechaseClosedMouth.OnXPixelsFromRadValue = 240;
            modechaseClosedMouth.OnYPixelsAwayRad = "none";
            modechaseClosedMouth.OnYPixelsAwayRadAbove = true;
            modechaseClosedMouth.OnYPixelsAwayRadBelow = true;
            modechaseClosedMouth.OnYPixelsAwayRadValue = 0;
            modechaseClosedMouth.OnYPixelsFromRad = "none";
            modechaseClosedMouth.OnYPixelsFromRadAbove = true;
            modechaseClosedMouth.OnYPixelsFromRadBelow = true;
            modechaseClosedMouth.OnYPixelsFromRadValue = 0;
            modechaseClosedMouth.SpawnAfterXMilliseconds = "none";
            modechaseClosedMouth.SpawnAfterXMillisecondsDirection = "none";
            modechaseClosedMouth.SpawnAfterXMillisecondsOffsetX = 0;
            modechaseClosedMouth.SpawnAfterXMillisecondsOffsetY = 0;
            modechaseClosedMouth.SpawnAfterXMillisecondsSound = "none";
            modechaseClosedMouth.SpawnAfterXMillisecondsValue = 1000;
            modechaseClosedMouth.SpawnAfterXMillisecondsX = -1;
            modechaseClosedMouth.SpawnAfterXMillisecondsY = -1;
            modechaseClosedMouth.TurnAwayFromRad = false;
            // Vulnerable: from here on, damage can bring hit points down to the shared 2 percent
            // threshold that leads to dead.
            modechaseClosedMouth.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            modechaseClosedMouth.XFollowRad = true;
            modechaseClosedMouth.XReverseAtEdge = false;
            modechaseClosedMouth.XReverseAtScreenEdge = false;
            modechaseClosedMouth.XReverseOnCollision = false;
            modechaseClosedMouth.XReverseOnDamage = false;
            modechaseClosedMouth.XReverseOnHitRad = false;
            modechaseClosedMouth.XSinPeriod = 0F;
            modechaseClosedMouth.XSinRadius = 0F;
            // The chase speeds are 3 horizontally and 2 vertically, both following Rad. XSpeedMax
            // and YSpeedMax stay 0 in this and every other mode. For comparison, mouthOpenIdle
            // uses 2 and 1.5, preRoar 1 and 1, and roar 4 and 3.5.
            modechaseClosedMouth.XSpeed = 3F;
            modechaseClosedMouth.XSpeedMax = 0F;
            modechaseClosedMouth.YFollowRad = true;
            modechaseClosedMouth.YReverseAtEdge = false;
            modechaseClosedMouth.YReverseAtScreenEdge = false;
            modechaseClosedMouth.YReverseOnCollision = false;
            modechaseClosedMouth.YReverseOnDamage = false;
            modechaseClosedMouth.YReverseOnHitRad = false;
            modechaseClosedMouth.YSinPeriod = 0F;
            modechaseClosedMouth.YSinRadius = 0F;
            modechaseClosedMouth.YSpeed = 2F;
            modechaseClosedMouth.YSpeedMax = 0F;
            modechaseClosedMouth.AlwaysFaceRight = false;
            modechaseClosedMouth.IsLightSource = true;
            // The counter added here uses the lower-cased ID "modechaseclosedmouthcount", not the
            // camel-case spelling of the mode ID.
            enemy.Counters.Add("modechaseclosedmouthcount", (int)0);
            enemy.Modes.Add(modechaseClosedMouth);
            #endregion

            #region Mode mouthOpenIdle
            // MouthOpenIdle keeps following Rad at reduced speed with its mouth open and spawns
            // "enemies:2009". It returns to chaseClosedMouth after 2000, so together with the 4000
            // on chaseClosedMouth one closed-then-open cycle adds up to 6000 by these values.
            EnemyMode modemouthOpenIdle = new EnemyMode();
            modemouthOpenIdle.ActAsCollisionTile = false;
            modemouthOpenIdle.AfterXMilliseconds = "chaseClosedMouth";
            modemouthOpenIdle.AfterXMillisecondsValue = 2000;
            modemouthOpenIdle.AlwaysFaceLeft = false;
            modemouthOpenIdle.AlwaysFaceRad = true;
            modemouthOpenIdle.AnimationName = "mouthOpen_idle";
            modemouthOpenIdle.HasGravity = false;
            modemouthOpenIdle.ID = "mouthOpenIdle";
            modemouthOpenIdle.IgnoreWorldCollisions = true;
            modemouthOpenIdle.JumpForce = 0F;
            modemouthOpenIdle.JumpInterval = 0;
            modemouthOpenIdle.JumpTime = 0;
            modemouthOpenIdle.LoopAnimation = true;
            modemouthOpenIdle.MoveToDoneMode = "none";
            modemouthOpenIdle.MoveToMilliseconds = 1000;
            modemouthOpenIdle.MoveToX = -1;
            modemouthOpenIdle.MoveToY = -1;
            modemouthOpenIdle.OnAnimationEnded = "none";
            modemouthOpenIdle.OnCollisionBottom = "none";
            modemouthOpenIdle.OnCollisionLeft = "none";
            modemouthOpenIdle.OnCollisionRight = "none";
            modemouthOpenIdle.OnCollisionTop = "none";
            modemouthOpenIdle.OnCondition = "none";
            modemouthOpenIdle.OnConditionCounter = "none";
            modemouthOpenIdle.OnConditionOperator = "none";
            modemouthOpenIdle.OnConditionValue = 1;
            modemouthOpenIdle.OnDamaged = "none";
            modemouthOpenIdle.OnHitByRad = "";
            modemouthOpenIdle.OnHitPointPercent = "dead";
            modemouthOpenIdle.OnHitPointPercentValue = 2;
            modemouthOpenIdle.OnHitRad = "none";
            modemouthOpenIdle.OnXPixelsAwayRad = "none";
            modemouthOpenIdle.OnXPixelsAwayRadBack = true;
            modemouthOpenIdle.OnXPixelsAwayRadFront = true;
            modemouthOpenIdle.OnXPixelsAwayRadValue = 0;
            modemouthOpenIdle.OnXPixelsFromRad = "none";
            modemouthOpenIdle.OnXPixelsFromRadBack = true;
            modemouthOpenIdle.OnXPixelsFromRadFront = true;
            modemouthOpenIdle.OnXPixelsFromRadValue = 0;
            modemouthOpenIdle.OnYPixelsAwayRad = "none";
            modemouthOpenIdle.OnYPixelsAwayRadAbove = true;
            modemouthOpenIdle.OnYPixelsAwayRadBelow = true;
            modemouthOpenIdle.OnYPixelsAwayRadValue = 0;
            modemouthOpenIdle.OnYPixelsFromRad = "none";
            modemouthOpenIdle.OnYPixelsFromRadAbove = true;
            modemouthOpenIdle.OnYPixelsFromRadBelow = true;
            modemouthOpenIdle.OnYPixelsFromRadValue = 0;
            // This is the spawn for the open-mouth phase. Its direction is "same", with zero
            // offsets and -1 coordinates, matching the settings used by the other spawning modes.
            modemouthOpenIdle.SpawnAfterXMilliseconds = "enemies:2009";
            modemouthOpenIdle.SpawnAfterXMillisecondsDirection = "same";
            modemouthOpenIdle.SpawnAfterXMillisecondsOffsetX = 0;
            modemouthOpenIdle.SpawnAfterXMillisecondsOffsetY = 0;
            modemouthOpenIdle.SpawnAfterXMillisecondsSound = "none";
            // The spawn value 800 is smaller than this mode's 2000 return value, so by the numbers
            // the spawn point falls inside the open-mouth window: 800 of 2000 in, with 1200 left
            // before the switch back.
            modemouthOpenIdle.SpawnAfterXMillisecondsValue = 800;
            modemouthOpenIdle.SpawnAfterXMillisecondsX = -1;
            modemouthOpenIdle.SpawnAfterXMillisecondsY = -1;
            modemouthOpenIdle.TurnAwayFromRad = false;
            modemouthOpenIdle.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            modemouthOpenIdle.XFollowRad = true;
            modemouthOpenIdle.XReverseAtEdge = false;
            modemouthOpenIdle.XReverseAtScreenEdge = false;
            modemouthOpenIdle.XReverseOnCollision = false;
            modemouthOpenIdle.XReverseOnDamage = false;
            modemouthOpenIdle.XReverseOnHitRad = false;
            modemouthOpenIdle.XSinPeriod = 0F;
            modemouthOpenIdle.XSinRadius = 0F;
            // The open-mouth speeds are lower than the chase speeds on both axes: 2 instead of 3
            // horizontally, and 1.5 instead of 2 vertically.
            modemouthOpenIdle.XSpeed = 2F;
            modemouthOpenIdle.XSpeedMax = 0F;
            modemouthOpenIdle.YFollowRad = true;
            modemouthOpenIdle.YReverseAtEdge = false;
            modemouthOpenIdle.YReverseAtScreenEdge = false;
            modemouthOpenIdle.YReverseOnCollision = false;
            modemouthOpenIdle.YReverseOnDamage = false;
            modemouthOpenIdle.YReverseOnHitRad = false;
            modemouthOpenIdle.YSinPeriod = 0F;
            modemouthOpenIdle.YSinRadius = 0F;
            modemouthOpenIdle.YSpeed = 1.5F;
            modemouthOpenIdle.YSpeedMax = 0F;
            modemouthOpenIdle.AlwaysFaceRight = false;
            modemouthOpenIdle.IsLightSource = true;
            enemy.Counters.Add("modemouthopenidlecount", (int)0);
            enemy.Modes.Add(modemouthOpenIdle);
            #endregion

            #region Mode roar
            // Roar plays the roar animation once, moving at the fastest speeds of any mode while
            // facing and following Rad. Its end hands off to missleSpawn. Like introRoar, it has
            // no timer-based exit, so its length comes from the animation.
            EnemyMode moderoar = new EnemyMode();
            moderoar.ActAsCollisionTile = false;
            moderoar.AfterXMilliseconds = "none";
            moderoar.AfterXMillisecondsValue = 1000;
            moderoar.AlwaysFaceLeft = false;
            moderoar.AlwaysFaceRad = true;
            moderoar.AnimationName = "roar";
            moderoar.HasGravity = false;
            moderoar.ID = "roar";
            moderoar.IgnoreWorldCollisions = true;
            moderoar.JumpForce = 0F;
            moderoar.JumpInterval = 0;
            moderoar.JumpTime = 0;
            // With looping off, the roar animation can end, and the OnAnimationEnded link to
            // missleSpawn depends on that. Turning looping on would leave roar without a named
            // exit other than dead.
            moderoar.LoopAnimation = false;
            moderoar.MoveToDoneMode = "none";
            moderoar.MoveToMilliseconds = 1000;
            moderoar.MoveToX = -1;
            moderoar.MoveToY = -1;
            moderoar.OnAnimationEnded = "missleSpawn";
            moderoar.OnCollisionBottom = "none";
            moderoar.OnCollisionLeft = "none";
            moderoar.OnCollisionRight = "none";
            moderoar.OnCollisionTop = "none";
            moderoar.OnCondition = "none";
            moderoar.OnConditionCounter = "none";
            moderoar.OnConditionOperator = "none";
            moderoar.OnConditionValue = 1;
            moderoar.OnDamaged = "none";
            moderoar.OnHitByRad = "";
            moderoar.OnHitPointPercent = "dead";
            moderoar.OnHitPointPercentValue = 2;
            moderoar.OnHitRad = "none";
            moderoar.OnXPixelsAwayRad = "none";
            moderoar.OnXPixelsAwayRadBack = true;
            moderoar.OnXPixelsAwayRadFront = true;
            moderoar.OnXPixelsAwayRadValue = 0;
            moderoar.OnXPixelsFromRad = "none";
            moderoar.OnXPixelsFromRadBack = true;
            moderoar.OnXPixelsFromRadFront = true;
            moderoar.OnXPixelsFromRadValue = 0;
            moderoar.OnYPixelsAwayRad = "none";
            moderoar.OnYPixelsAwayRadAbove = true;
            moderoar.OnYPixelsAwayRadBelow = true;
            moderoar.OnYPixelsAwayRadValue = 0;
            moderoar.OnYPixelsFromRad = "none";
            moderoar.OnYPixelsFromRadAbove = true;
            moderoar.OnYPixelsFromRadBelow = true;
            moderoar.OnYPixelsFromRadValue = 0;
            // The spawn value is 500, so this spawn is tied to the roar phase, separately from the
            // one missleSpawn makes right after it.
            moderoar.SpawnAfterXMilliseconds = "enemies:1001";
            moderoar.SpawnAfterXMillisecondsDirection = "same";
            moderoar.SpawnAfterXMillisecondsOffsetX = 0;
            moderoar.SpawnAfterXMillisecondsOffsetY = 0;
            moderoar.SpawnAfterXMillisecondsSound = "none";
            moderoar.SpawnAfterXMillisecondsValue = 500;
            moderoar.SpawnAfterXMillisecondsX = -1;
            moderoar.SpawnAfterXMillisecondsY = -1;
            moderoar.TurnAwayFromRad = false;
            moderoar.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            moderoar.XFollowRad = true;
            moderoar.XReverseAtEdge = false;
            moderoar.XReverseAtScreenEdge = false;
            moderoar.XReverseOnCollision = false;
            moderoar.XReverseOnDamage = false;
            moderoar.XReverseOnHitRad = false;
            moderoar.XSinPeriod = 0F;
            moderoar.XSinRadius = 0F;
            // Roar is the fastest mode: 4 horizontally and 3.5 vertically, compared with 3 and 2
            // in chaseClosedMouth.
            moderoar.XSpeed = 4F;
            moderoar.XSpeedMax = 0F;
            moderoar.YFollowRad = true;
            moderoar.YReverseAtEdge = false;
            moderoar.YReverseAtScreenEdge = false;
            moderoar.YReverseOnCollision = false;
            moderoar.YReverseOnDamage = false;
            moderoar.YReverseOnHitRad = false;
            moderoar.YSinPeriod = 0F;
            moderoar.YSinRadius = 0F;
            moderoar.YSpeed = 3.5F;
            moderoar.YSpeedMax = 0F;
            moderoar.AlwaysFaceRight = false;
            moderoar.IsLightSource = true;
            enemy.Counters.Add("moderoarcount", (int)0);
            enemy.Modes.Add(moderoar);
            #endregion

            #region Mode missleSpawn
            // MissleSpawn is a very short mode between roar and chaseClosedMouth. It reuses the
            // open-mouth animation, spawns "enemies:1042", and returns to the chase after 35.
            EnemyMode modemissleSpawn = new EnemyMode();
            modemissleSpawn.ActAsCollisionTile = false;
            // The value 35 is the smallest timer in this method. By these numbers the mode ends
            // almost at once, which fits its role as a brief step back to chaseClosedMouth.
            modemissleSpawn.AfterXMilliseconds = "chaseClosedMouth";
            modemissleSpawn.AfterXMillisecondsValue = 35;
            modemissleSpawn.AlwaysFaceLeft = false;
            modemissleSpawn.AlwaysFaceRad = true;
            // This mode reuses "mouthOpen_idle", just as preRoar reuses "mouthClosed_idle". The
            // six animation names therefore cover all eight modes.
            modemissleSpawn.AnimationName = "mouthOpen_idle";
            modemissleSpawn.HasGravity = false;
            modemissleSpawn.ID = "missleSpawn";
            modemissleSpawn.IgnoreWorldCollisions = true;
            modemissleSpawn.JumpForce = 0F;
            modemissleSpawn.JumpInterval = 0;
            modemissleSpawn.JumpTime = 0;
            modemissleSpawn.LoopAnimation = true;
            modemissleSpawn.MoveToDoneMode = "none";
            modemissleSpawn.MoveToMilliseconds = 1000;
            modemissleSpawn.MoveToX = -1;
            modemissleSpawn.MoveToY = -1;
            modemissleSpawn.OnAnimationEnded = "none";
            modemissleSpawn.OnCollisionBottom = "none";
            modemissleSpawn.OnCollisionLeft = "none";
            modemissleSpawn.OnCollisionRight = "none";
            modemissleSpawn.OnCollisionTop = "none";
            modemissleSpawn.OnCondition = "none";
            modemissleSpawn.OnConditionCounter = "none";
            modemissleSpawn.OnConditionOperator = "none";
            modemissleSpawn.OnConditionValue = 1;
            modemissleSpawn.OnDamaged = "none";
            modemissleSpawn.OnHitByRad = "";
            modemissleSpawn.OnHitPointPercent = "dead";
            modemissleSpawn.OnHitPointPercentValue = 2;
            modemissleSpawn.OnHitRad = "none";
            modemissleSpawn.OnXPixelsAwayRad = "none";
            modemissleSpawn.OnXPixelsAwayRadBack = true;
            modemissleSpawn.OnXPixelsAwayRadFront = true;
            modemissleSpawn.OnXPixelsAwayRadValue = 0;
            modemissleSpawn.OnXPixelsFromRad = "none";
            modemissleSpawn.OnXPixelsFromRadBack = true;
            modemissleSpawn.OnXPixelsFromRadFront = true;
            modemissleSpawn.OnXPixelsFromRadValue = 0;
            modemissleSpawn.OnYPixelsAwayRad = "none";
            modemissleSpawn.OnYPixelsAwayRadAbove = true;
            modemissleSpawn.OnYPixelsAwayRadBelow = true;
            modemissleSpawn.OnYPixelsAwayRadValue = 0;
            modemissleSpawn.OnYPixelsFromRad = "none";
            modemissleSpawn.OnYPixelsFromRadAbove = true;
            modemissleSpawn.OnYPixelsFromRadBelow = true;
            modemissleSpawn.OnYPixelsFromRadValue = 0;
            modemissleSpawn.SpawnAfterXMilliseconds = "enemies:1042";
            modemissleSpawn.SpawnAfterXMillisecondsDirection = "same";
            modemissleSpawn.SpawnAfterXMillisecondsOffsetX = 0;
            modemissleSpawn.SpawnAfterXMillisecondsOffsetY = 0;
            modemissleSpawn.SpawnAfterXMillisecondsSound = "None";
            // The spawn value 25 is below the 35 exit value. By these numbers the spawn point
            // comes 10 before the mode leaves for chaseClosedMouth; raising 25 to 35 or above
            // would put it at or after the exit.
            modemissleSpawn.SpawnAfterXMillisecondsValue = 25;
            modemissleSpawn.SpawnAfterXMillisecondsX = -1;
            modemissleSpawn.SpawnAfterXMillisecondsY = -1;
            modemissleSpawn.TurnAwayFromRad = false;
            modemissleSpawn.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            modemissleSpawn.XFollowRad = true;
            modemissleSpawn.XReverseAtEdge = false;
            modemissleSpawn.XReverseAtScreenEdge = false;
            modemissleSpawn.XReverseOnCollision = false;
            modemissleSpawn.XReverseOnDamage = false;
            modemissleSpawn.XReverseOnHitRad = false;
            modemissleSpawn.XSinPeriod = 0F;
            modemissleSpawn.XSinRadius = 0F;
            // Both linear speeds are 0 here, even though both follow flags are true. The only
            // movement set for this mode is the vertical sine: a radius of 1 with a period of 500,
            // a small bob while it spawns.
            modemissleSpawn.XSpeed = 0F;
            modemissleSpawn.XSpeedMax = 0F;
            modemissleSpawn.YFollowRad = true;
            modemissleSpawn.YReverseAtEdge = false;
            modemissleSpawn.YReverseAtScreenEdge = false;
            modemissleSpawn.YReverseOnCollision = false;
            modemissleSpawn.YReverseOnDamage = false;
            modemissleSpawn.YReverseOnHitRad = false;
            modemissleSpawn.YSinPeriod = 500F;
            modemissleSpawn.YSinRadius = 1F;
            modemissleSpawn.YSpeed = 0F;
            modemissleSpawn.YSpeedMax = 0F;
            modemissleSpawn.AlwaysFaceRight = false;
            modemissleSpawn.IsLightSource = true;
            enemy.Counters.Add("modemisslespawncount", (int)0);
            enemy.Modes.Add(modemissleSpawn);
            #endregion

            #region Mode preRoar
            // PreRoar is a slow, closed-mouth windup. It is reached only through
            // chaseClosedMouth's counter condition and moves on to roar after 1000.
            EnemyMode modepreRoar = new EnemyMode();
            modepreRoar.ActAsCollisionTile = false;
            // The link to roar is timer-based. Roar's own exit is the end of its animation, so the
            // sequence runs chaseClosedMouth, then preRoar (1000), then roar (animation length),
            // then missleSpawn (35), then back to chaseClosedMouth.
            modepreRoar.AfterXMilliseconds = "roar";
            modepreRoar.AfterXMillisecondsValue = 1000;
            modepreRoar.AlwaysFaceLeft = false;
            modepreRoar.AlwaysFaceRad = true;
            modepreRoar.AnimationName = "mouthClosed_idle";
            modepreRoar.HasGravity = false;
            modepreRoar.ID = "preRoar";
            modepreRoar.IgnoreWorldCollisions = true;
            modepreRoar.JumpForce = 0F;
            modepreRoar.JumpInterval = 0;
            modepreRoar.JumpTime = 0;
            modepreRoar.LoopAnimation = true;
            modepreRoar.MoveToDoneMode = "none";
            modepreRoar.MoveToMilliseconds = 1000;
            modepreRoar.MoveToX = -1;
            modepreRoar.MoveToY = -1;
            modepreRoar.OnAnimationEnded = "none";
            modepreRoar.OnCollisionBottom = "none";
            modepreRoar.OnCollisionLeft = "none";
            modepreRoar.OnCollisionRight = "none";
            modepreRoar.OnCollisionTop = "none";
            modepreRoar.OnCondition = "none";
            modepreRoar.OnConditionCounter = "none";
            modepreRoar.OnConditionOperator = "none";
            modepreRoar.OnConditionValue = 1;
            modepreRoar.OnDamaged = "none";
            modepreRoar.OnHitByRad = "";
            modepreRoar.OnHitPointPercent = "dead";
            modepreRoar.OnHitPointPercentValue = 2;
            modepreRoar.OnHitRad = "none";
            modepreRoar.OnXPixelsAwayRad = "none";
            modepreRoar.OnXPixelsAwayRadBack = true;
            modepreRoar.OnXPixelsAwayRadFront = true;
            modepreRoar.OnXPixelsAwayRadValue = 0;
            modepreRoar.OnXPixelsFromRad = "none";
            modepreRoar.OnXPixelsFromRadBack = true;
            modepreRoar.OnXPixelsFromRadFront = true;
            modepreRoar.OnXPixelsFromRadValue = 0;
            modepreRoar.OnYPixelsAwayRad = "none";
            modepreRoar.OnYPixelsAwayRadAbove = true;
            modepreRoar.OnYPixelsAwayRadBelow = true;
            modepreRoar.OnYPixelsAwayRadValue = 0;
            modepreRoar.OnYPixelsFromRad = "none";
            modepreRoar.OnYPixelsFromRadAbove = true;
            modepreRoar.OnYPixelsFromRadBelow = true;
            modepreRoar.OnYPixelsFromRadValue = 0;
            modepreRoar.SpawnAfterXMilliseconds = "none";
            modepreRoar.SpawnAfterXMillisecondsDirection = "none";
            modepreRoar.SpawnAfterXMillisecondsOffsetX = 0;
            modepreRoar.SpawnAfterXMillisecondsOffsetY = 0;
            modepreRoar.SpawnAfterXMillisecondsSound = "none";
            modepreRoar.SpawnAfterXMillisecondsValue = 1000;
            modepreRoar.SpawnAfterXMillisecondsX = -1;
            modepreRoar.SpawnAfterXMillisecondsY = -1;
            modepreRoar.TurnAwayFromRad = false;
            modepreRoar.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            modepreRoar.XFollowRad = true;
            modepreRoar.XReverseAtEdge = false;
            modepreRoar.XReverseAtScreenEdge = false;
            modepreRoar.XReverseOnCollision = false;
            modepreRoar.XReverseOnDamage = false;
            modepreRoar.XReverseOnHitRad = false;
            modepreRoar.XSinPeriod = 0F;
            modepreRoar.XSinRadius = 0F;
            // At 1 on both axes, preRoar is the slowest mode that still follows Rad.
            modepreRoar.XSpeed = 1F;
            modepreRoar.XSpeedMax = 0F;
            modepreRoar.YFollowRad = true;
            modepreRoar.YReverseAtEdge = false;
            modepreRoar.YReverseAtScreenEdge = false;
            modepreRoar.YReverseOnCollision = false;
            modepreRoar.YReverseOnDamage = false;
            modepreRoar.YReverseOnHitRad = false;
            modepreRoar.YSinPeriod = 0F;
            modepreRoar.YSinRadius = 0F;
            modepreRoar.YSpeed = 1F;
            modepreRoar.YSpeedMax = 0F;
            modepreRoar.AlwaysFaceRight = false;
            modepreRoar.IsLightSource = true;
            enemy.Counters.Add("modepreroarcount", (int)0);
            enemy.Modes.Add(modepreRoar);
            #endregion

            #region Mode dead
            // Dead is the final mode. It has no outgoing link in any field, ignores everything
            // through its vulnerability setting, does not move, and loops the dead animation.
            EnemyMode modedead = new EnemyMode();
            modedead.ActAsCollisionTile = false;
            modedead.AfterXMilliseconds = "none";
            modedead.AfterXMillisecondsValue = 1000;
            modedead.AlwaysFaceLeft = false;
            modedead.AlwaysFaceRad = false;
            modedead.AnimationName = "dead";
            modedead.HasGravity = false;
            modedead.ID = "dead";
            modedead.IgnoreWorldCollisions = true;
            modedead.JumpForce = 0F;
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
            modedead.OnConditionValue = 1;
            modedead.OnDamaged = "none";
            modedead.OnHitByRad = "";
            // Dead sets its hit-point target to "none" with value 0 rather than "dead". That keeps
            // the mode from naming itself as the next mode, unlike the other seven modes.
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
            modedead.SpawnAfterXMillisecondsValue = 1000;
            modedead.SpawnAfterXMillisecondsX = -1;
            modedead.SpawnAfterXMillisecondsY = -1;
            modedead.TurnAwayFromRad = false;
            // Invulnerable with everything ignored, so no further damage is configured to reach
            // the boss once it is in this mode.
            modedead.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "invulnerableignoreeverything", true);
            modedead.XFollowRad = false;
            modedead.XReverseAtEdge = false;
            modedead.XReverseAtScreenEdge = false;
            modedead.XReverseOnCollision = false;
            modedead.XReverseOnDamage = false;
            modedead.XReverseOnHitRad = false;
            modedead.XSinPeriod = 0F;
            modedead.XSinRadius = 0F;
            modedead.XSpeed = 0F;
            modedead.XSpeedMax = 0F;
            modedead.YFollowRad = false;
            modedead.YReverseAtEdge = false;
            modedead.YReverseAtScreenEdge = false;
            modedead.YReverseOnCollision = false;
            modedead.YReverseOnDamage = false;
            modedead.YReverseOnHitRad = false;
            modedead.YSinPeriod = 0F;
            modedead.YSinRadius = 0F;
            modedead.YSpeed = 0F;
            modedead.YSpeedMax = 0F;
            modedead.AlwaysFaceRight = false;
            modedead.IsLightSource = true;
            // The last of the twelve counters. All twelve keys added in this method are distinct.
            enemy.Counters.Add("modedeadcount", (int)0);
            enemy.Modes.Add(modedead);
            #endregion

            // The enemy is returned with all eight modes and twelve counters in place. Nothing
            // here picks the starting mode; idle is simply the first entry in Modes.
            return enemy;
        }
    }
}
