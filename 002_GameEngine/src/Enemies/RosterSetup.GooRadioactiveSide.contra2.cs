/*
 * Builds two enemy definitions, each by filling a new Enemy field by field and returning it.
 * GetGooRadioactiveSide and Getcontra2 follow the same order: load a sprite sheet and an
 * AnimationHelper from one XML file, set the enemy-wide stats, add four general counters, then
 * append three EnemyMode objects. Modes point at one another only through string fields such as
 * AfterXMilliseconds, OnAnimationEnded, OnCondition and the OnXPixels fields. Those strings must
 * match another mode's ID. Each mode also adds a counter whose key is "mode", then its lowercased
 * ID, then "count". The two methods share nothing except the GraphicsDevice the caller passes in,
 * which goes to the sprite sheet loader.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {

        /// <summary>
        /// Assembles the radioactive goo: one hit point, one damage point with touch damage on all
        /// four sides, no gravity, and a three-mode set of idle, movePulse and attack. The modes
        /// are linked only by the ID strings set below. The graphics device is used only by
        /// Utilities.GetSpritesheetFromXml, so the returned enemy's sprite sheet is tied to that
        /// device.
        /// </summary>
        public static Enemy GetGooRadioactiveSide(GraphicsDevice graphics)
        {
            // A new Enemy is built on each call, so a caller can change the returned object's
            // fields, modes or counters without affecting any other enemy made here.
            var newEnemy = new Enemy();
            // The sprite sheet and the AnimationHelper on the next line both read
            // GooRadioactiveSideRight.xml. If the file is renamed or swapped, change both paths
            // together or the frames and the animation data will come from different files.
            newEnemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, @"animations\GooRadioactiveSideRight.xml");
            newEnemy.animationHelper = new AnimationHelper(@"animations\GooRadioactiveSideRight.xml", string.Empty);
            newEnemy.OverrideWidth = -1;  //-1 means to use actual width, AnimationRendererNew.CurrentWidth;
            newEnemy.OverrideHeight = -1; //-1 means to use actual height
            newEnemy.OffsetX = 0;
            newEnemy.OffsetY = 0;
            newEnemy.DestroyOnCollion = false;
            newEnemy.DieOnCollisionWithRad = false;
            // MaxHitPoints 1 and DamagePoints 1, with all four TouchDamage flags true. Getcontra2
            // below sets the reverse: 0 damage points and all four flags false.
            newEnemy.MaxHitPoints = 1;
            newEnemy.ShakeScreenOnDeath = false;
            newEnemy.DamagePoints = 1;
            newEnemy.TouchDamageTop = true;
            newEnemy.TouchDamageBottom = true;
            newEnemy.TouchDamageFront = true;
            newEnemy.TouchDamageBack = true;
            // Enum.Parse with ignoreCase true turns the text into a Scrap.ScrapType value. The
            // text must name a member of that enum, ignoring case, or the call throws and no enemy
            // is returned. Every Vulnerability line below uses the same pattern.
            newEnemy.scrapType = (Enemies.Scrap.ScrapType)System.Enum.Parse(typeof(Enemies.Scrap.ScrapType), "None", true);

            newEnemy.DrainDamage = 0;
            newEnemy.DrainDamageInterval = 1000;

            //Legacy enemy parameters
            newEnemy.CanMoveRad = false;
            newEnemy.IsBoss = false;

            // Name is an empty string here, not null.
            newEnemy.Name = "";
            newEnemy.HasGravity = false;
            // HasGravity is false on the enemy and on all three of its modes. In Getcontra2 it is
            // true at both levels. Mass is 16 in both.
            newEnemy.Mass = 16f;


            // The damage effect and the two sounds are stored as plain name strings and are not
            // checked here, so a misspelt name is not caught while the enemy is being built.
            newEnemy.DamageEffect = "DebrisExplosion";
            newEnemy.DamageSound = "damageAlternate";
            newEnemy.DeathSound = "bigDeath";

            newEnemy.SpawnOnDeath = "";
            newEnemy.SpawnOnDeathDirection = "same";
            newEnemy.SpawnOnDeathX = -1; //-1 means to use the enemy's X
            newEnemy.SpawnOnDeathY = -1; //-1 means to use the enemy's Y;
            newEnemy.SpawnOnDeathOffsetX = 0;
            newEnemy.SpawnOnDeathOffsetY = 0;

            // Modes starts empty and is filled in call order, so index 0 is idle, 1 is movePulse
            // and 2 is attack. The modes refer to each other by ID strings, not by index.
            newEnemy.Modes = new List<EnemyMode>();

            // These four counters come before any mode counter and use the same keys in both
            // methods. Counters is used without being assigned in this method, so this relies on a
            // new Enemy already holding that collection.
            newEnemy.Counters.Add("jumpcount",0);
            newEnemy.Counters.Add("hitradcount",0);
            newEnemy.Counters.Add("hitbyradcount",0);
            newEnemy.Counters.Add("spawnedenemycount",0);

            //Idle
            var mode0 = new EnemyMode();
            mode0.ActAsCollisionTile = false;
            // After a value of 1000, idle names movePulse, which is the ID set on mode1 below.
            // Renaming that ID means changing this string too.
            mode0.AfterXMilliseconds = "movePulse";
            mode0.AfterXMillisecondsValue = 1000;
            mode0.AlwaysFaceLeft = false;
            mode0.AlwaysFaceRad = false;
            mode0.AnimationName = "idle";
            mode0.HasGravity = false;
            // Both other goo modes, movePulse and attack, name idle in OnAnimationEnded, so each
            // of them leads back here.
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
            // OnCondition names attack and goes with the counter, operator and value on the next
            // three lines: the counter movePulseCount, compared by "greater than" against 3. Read
            // literally, a count of 4 meets the condition and a count of 3 does not.
            mode0.OnCondition = "attack";
            mode0.OnConditionCounter = "movePulseCount";
            mode0.OnConditionOperator = "greater than";
            mode0.OnConditionValue = 3;
            mode0.OnDamaged = "none";
            mode0.OnHitByRad = "";
            mode0.OnHitPointPercent = "none";
            mode0.OnHitPointPercentValue = 0;
            mode0.OnHitRad = "none";
            mode0.OnXPixelsAwayRad = "none";
            mode0.OnXPixelsAwayRadBack = false;
            mode0.OnXPixelsAwayRadFront = false;
            mode0.OnXPixelsAwayRadValue = 0;
            mode0.OnXPixelsFromRad = "none";
            mode0.OnXPixelsFromRadBack = false;
            mode0.OnXPixelsFromRadFront = false;
            mode0.OnXPixelsFromRadValue = 0;
            mode0.OnYPixelsAwayRad = "none";
            mode0.OnYPixelsAwayRadAbove = false;
            mode0.OnYPixelsAwayRadBelow = false;
            mode0.OnYPixelsAwayRadValue = 0;
            mode0.OnYPixelsFromRad = "none";
            mode0.OnYPixelsFromRadAbove = false;
            mode0.OnYPixelsFromRadBelow = false;
            mode0.OnYPixelsFromRadValue = 0;
            mode0.SpawnAfterXMilliseconds = "none";
            mode0.SpawnAfterXMillisecondsDirection = "same";
            mode0.SpawnAfterXMillisecondsOffsetX = 0;
            mode0.SpawnAfterXMillisecondsOffsetY = 0;
            mode0.SpawnAfterXMillisecondsSound = "None";
            mode0.SpawnAfterXMillisecondsValue = 6000;
            mode0.SpawnAfterXMillisecondsX = -1;
            mode0.SpawnAfterXMillisecondsY = -1;
            mode0.TurnAwayFromRad = false;
            // Every goo mode parses "vulnerable". All three contra2 modes parse
            // "invulnerableignoreeverything" instead.
            mode0.Vulnerability = (Enemies.EnemyVulnerability)System.Enum.Parse(typeof(Enemies.EnemyVulnerability), "vulnerable", true);
            mode0.XFollowRad = false;
            mode0.XReverseAtEdge = false;
            mode0.XReverseAtScreenEdge = false;
            mode0.XReverseOnCollision = false;
            mode0.XReverseOnDamage = false;
            mode0.XReverseOnHitRad = false;
            mode0.XSinPeriod = 0f;
            mode0.XSinRadius = 0f;
            mode0.XSpeed = 0f;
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
            // The key follows the pattern "mode" + lowercased ID + "count", so ID idle gives
            // modeidlecount. In both methods every key added to one enemy is distinct.
            newEnemy.Counters.Add("modeidlecount",0);
            // The mode is added after its counter. The order of the Modes.Add calls fixes the list
            // order.
            newEnemy.Modes.Add(mode0);

            //MovePulse
            var mode1 = new EnemyMode();
            mode1.ActAsCollisionTile = false;
            // MovePulse names no mode in AfterXMilliseconds. Its link back is OnAnimationEnded,
            // which points to idle.
            mode1.AfterXMilliseconds = "none";
            mode1.AfterXMillisecondsValue = 1000;
            mode1.AlwaysFaceLeft = false;
            mode1.AlwaysFaceRad = false;
            mode1.AnimationName = "moveUp";
            mode1.HasGravity = false;
            // This ID movePulse is the target of idle's AfterXMilliseconds. Its counter key,
            // lowercased, is modemovepulsecount.
            mode1.ID = "movePulse";
            mode1.IgnoreWorldCollisions = false;
            mode1.JumpForce = 0f;
            mode1.JumpInterval = 0;
            mode1.JumpTime = 0;
            mode1.LoopAnimation = true;
            mode1.MoveToDoneMode = "none";
            mode1.MoveToMilliseconds = 1000;
            mode1.MoveToX = -1;
            mode1.MoveToY = -1;
            mode1.OnAnimationEnded = "idle";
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
            mode1.OnXPixelsAwayRadBack = false;
            mode1.OnXPixelsAwayRadFront = false;
            mode1.OnXPixelsAwayRadValue = 0;
            mode1.OnXPixelsFromRad = "none";
            mode1.OnXPixelsFromRadBack = false;
            mode1.OnXPixelsFromRadFront = false;
            mode1.OnXPixelsFromRadValue = 0;
            mode1.OnYPixelsAwayRad = "none";
            mode1.OnYPixelsAwayRadAbove = false;
            mode1.OnYPixelsAwayRadBelow = false;
            mode1.OnYPixelsAwayRadValue = 0;
            mode1.OnYPixelsFromRad = "none";
            mode1.OnYPixelsFromRadAbove = false;
            mode1.OnYPixelsFromRadBelow = false;
            mode1.OnYPixelsFromRadValue = 0;
            mode1.SpawnAfterXMilliseconds = "none";
            mode1.SpawnAfterXMillisecondsDirection = "none";
            mode1.SpawnAfterXMillisecondsOffsetX = 0;
            mode1.SpawnAfterXMillisecondsOffsetY = 0;
            mode1.SpawnAfterXMillisecondsSound = "none";
            mode1.SpawnAfterXMillisecondsValue = 6000;
            mode1.SpawnAfterXMillisecondsX = -1;
            mode1.SpawnAfterXMillisecondsY = -1;
            mode1.TurnAwayFromRad = false;
            mode1.Vulnerability = (Enemies.EnemyVulnerability)System.Enum.Parse(typeof(Enemies.EnemyVulnerability), "vulnerable", true);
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
            // YSpeed 20 is the only non-zero speed in any goo mode. XSpeed, XSpeedMax and
            // YSpeedMax stay 0 here, and every speed field in idle and attack is 0.
            mode1.YSpeed = 20f;
            mode1.YSpeedMax = 0f;
            mode1.AlwaysFaceRight = false;
            mode1.IsLightSource = false;
            newEnemy.Counters.Add("modemovepulsecount",0);
            newEnemy.Modes.Add(mode1);

            //Attack
            var mode2 = new EnemyMode();
            // Attack is the mode named by idle's OnCondition. Like movePulse, it names idle in
            // OnAnimationEnded.
            mode2.ActAsCollisionTile = false;
            mode2.AfterXMilliseconds = "none";
            mode2.AfterXMillisecondsValue = 1000;
            mode2.AlwaysFaceLeft = false;
            mode2.AlwaysFaceRad = false;
            mode2.AnimationName = "attack";
            mode2.HasGravity = false;
            mode2.ID = "attack";
            mode2.IgnoreWorldCollisions = false;
            mode2.JumpForce = 0f;
            mode2.JumpInterval = 0;
            mode2.JumpTime = 0;
            mode2.LoopAnimation = true;
            mode2.MoveToDoneMode = "none";
            mode2.MoveToMilliseconds = 1000;
            mode2.MoveToX = -1;
            mode2.MoveToY = -1;
            mode2.OnAnimationEnded = "idle";
            mode2.OnCollisionBottom = "none";
            mode2.OnCollisionLeft = "none";
            mode2.OnCollisionRight = "none";
            mode2.OnCollisionTop = "none";
            mode2.OnCondition = "none";
            mode2.OnConditionCounter = "none";
            mode2.OnConditionOperator = "none";
            mode2.OnConditionValue = 3;
            mode2.OnDamaged = "none";
            mode2.OnHitByRad = "";
            mode2.OnHitPointPercent = "none";
            mode2.OnHitPointPercentValue = 0;
            mode2.OnHitRad = "none";
            mode2.OnXPixelsAwayRad = "none";
            mode2.OnXPixelsAwayRadBack = false;
            mode2.OnXPixelsAwayRadFront = false;
            mode2.OnXPixelsAwayRadValue = 0;
            mode2.OnXPixelsFromRad = "none";
            mode2.OnXPixelsFromRadBack = false;
            mode2.OnXPixelsFromRadFront = false;
            mode2.OnXPixelsFromRadValue = 0;
            mode2.OnYPixelsAwayRad = "none";
            mode2.OnYPixelsAwayRadAbove = false;
            mode2.OnYPixelsAwayRadBelow = false;
            mode2.OnYPixelsAwayRadValue = 0;
            mode2.OnYPixelsFromRad = "none";
            mode2.OnYPixelsFromRadAbove = false;
            mode2.OnYPixelsFromRadBelow = false;
            mode2.OnYPixelsFromRadValue = 0;
            // The spawn target string enemies:18 is stored as written. The direction, offsets,
            // sound and value on the following lines go with it. This is the only goo mode whose
            // spawn target is not "none".
            mode2.SpawnAfterXMilliseconds = "enemies:18";
            mode2.SpawnAfterXMillisecondsDirection = "same";
            mode2.SpawnAfterXMillisecondsOffsetX = 0;
            // The offset is 0 horizontally and 5 vertically. SpawnAfterXMillisecondsX and Y stay
            // at -1, the same value the SpawnOnDeath comments above describe as using the enemy's
            // position for those fields.
            mode2.SpawnAfterXMillisecondsOffsetY = 5;
            // beep1 is stored as a name only. The timed-spawn value here is 400; the other two goo
            // modes leave it at 6000 with a target of "none".
            mode2.SpawnAfterXMillisecondsSound = "beep1";
            mode2.SpawnAfterXMillisecondsValue = 400;
            mode2.SpawnAfterXMillisecondsX = -1;
            mode2.SpawnAfterXMillisecondsY = -1;
            mode2.TurnAwayFromRad = false;
            mode2.Vulnerability = (Enemies.EnemyVulnerability)System.Enum.Parse(typeof(Enemies.EnemyVulnerability), "vulnerable", true);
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
            // The key modeattackcount comes from ID attack.
            newEnemy.Counters.Add("modeattackcount",0);
            newEnemy.Modes.Add(mode2);

            // The returned enemy holds four general counters plus one per mode, seven in all:
            // jumpcount, hitradcount, hitbyradcount, spawnedenemycount, modeidlecount,
            // modemovepulsecount and modeattackcount.
            return newEnemy;

        }

        /// <summary>
        /// Assembles contra2: no touch damage, gravity on, and three modes (idle, firing,
        /// radClose), all parsed as invulnerableignoreeverything. Idle and firing name each other
        /// in AfterXMilliseconds with a value of 3000. Both name radClose in OnXPixelsFromRad at
        /// 350. radClose names idle in OnXPixelsAwayRad, also at 350.
        /// </summary>
        public static Enemy Getcontra2(GraphicsDevice graphics)
        {
            // As in the goo method, every call builds its own Enemy and its own EnemyMode objects.
            var newEnemy = new Enemy();
            // The sprite sheet and the AnimationHelper both load contra2.xml; keep the two paths
            // equal.
            newEnemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, @"animations\contra2.xml");
            newEnemy.animationHelper = new AnimationHelper(@"animations\contra2.xml", string.Empty);
            newEnemy.OverrideWidth = -1;  //-1 means to use actual width, AnimationRendererNew.CurrentWidth;
            newEnemy.OverrideHeight = -1; //-1 means to use actual height
            newEnemy.OffsetX = 0;
            newEnemy.OffsetY = 0;
            newEnemy.DestroyOnCollion = false;
            newEnemy.DieOnCollisionWithRad = false;
            newEnemy.MaxHitPoints = 1;
            newEnemy.ShakeScreenOnDeath = false;
            // DamagePoints 0 and all four TouchDamage flags false, the reverse of the goo enemy.
            // MaxHitPoints is still 1.
            newEnemy.DamagePoints = 0;
            newEnemy.TouchDamageTop = false;
            newEnemy.TouchDamageBottom = false;
            newEnemy.TouchDamageFront = false;
            newEnemy.TouchDamageBack = false;
            // The scrap type is parsed from "None" the same way as in the goo method, so it must
            // still name a ScrapType member ignoring case.
            newEnemy.scrapType = (Enemies.Scrap.ScrapType)System.Enum.Parse(typeof(Enemies.Scrap.ScrapType), "None", true);

            newEnemy.DrainDamage = 0;
            newEnemy.DrainDamageInterval = 1000;

            //Legacy enemy parameters
            newEnemy.CanMoveRad = false;
            newEnemy.IsBoss = false;

            newEnemy.Name = "";
            // HasGravity is true here and on each of the three modes below.
            newEnemy.HasGravity = true;
            newEnemy.Mass = 16f;


            // DamageEffect Blood and DeathSound None are plain names. The goo enemy uses
            // DebrisExplosion and bigDeath.
            newEnemy.DamageEffect = "Blood";
            newEnemy.DamageSound = "damageAlternate";
            newEnemy.DeathSound = "None";

            newEnemy.SpawnOnDeath = "none";
            newEnemy.SpawnOnDeathDirection = "none";
            newEnemy.SpawnOnDeathX = -1; //-1 means to use the enemy's X
            newEnemy.SpawnOnDeathY = -1; //-1 means to use the enemy's Y;
            newEnemy.SpawnOnDeathOffsetX = 0;
            newEnemy.SpawnOnDeathOffsetY = 0;

            newEnemy.Modes = new List<EnemyMode>();

            // These are the same four general counters as the goo enemy, added before the mode
            // counters.
            newEnemy.Counters.Add("jumpcount",0);
            newEnemy.Counters.Add("hitradcount",0);
            newEnemy.Counters.Add("hitbyradcount",0);
            newEnemy.Counters.Add("spawnedenemycount",0);

            //Idle
            var mode0 = new EnemyMode();
            mode0.ActAsCollisionTile = false;
            // After a value of 3000, this mode names firing, which is the ID of mode1. Firing
            // names idle after the same 3000, so the two strings form a loop between these modes.
            mode0.AfterXMilliseconds = "firing";
            mode0.AfterXMillisecondsValue = 3000;
            mode0.AlwaysFaceLeft = false;
            mode0.AlwaysFaceRad = false;
            mode0.AnimationName = "firing";
            mode0.HasGravity = true;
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
            // OnXPixelsFromRad names radClose with a value of 350, and both its Back and Front
            // flags are true. Firing sets the same three values, so the link to radClose is set in
            // both timed modes.
            mode0.OnXPixelsFromRad = "radClose";
            mode0.OnXPixelsFromRadBack = true;
            mode0.OnXPixelsFromRadFront = true;
            mode0.OnXPixelsFromRadValue = 350;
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
            // "invulnerableignoreeverything" must match an EnemyVulnerability member, ignoring
            // case. All three contra2 modes parse the same text, so changing this enemy's
            // vulnerability means changing all three lines.
            mode0.Vulnerability = (Enemies.EnemyVulnerability)System.Enum.Parse(typeof(Enemies.EnemyVulnerability), "invulnerableignoreeverything", true);
            mode0.XFollowRad = false;
            mode0.XReverseAtEdge = false;
            mode0.XReverseAtScreenEdge = false;
            mode0.XReverseOnCollision = false;
            mode0.XReverseOnDamage = false;
            mode0.XReverseOnHitRad = false;
            mode0.XSinPeriod = 0f;
            mode0.XSinRadius = 0f;
            mode0.XSpeed = 0f;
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
            // AlwaysFaceRight is true and AlwaysFaceLeft false in idle and firing. radClose clears
            // AlwaysFaceRight and sets AlwaysFaceRad instead.
            mode0.AlwaysFaceRight = true;
            mode0.IsLightSource = false;
            // The key modeidlecount is the same as the goo's idle key. The two enemies are
            // separate objects, so the shared key does not clash.
            newEnemy.Counters.Add("modeidlecount",0);
            newEnemy.Modes.Add(mode0);

            //Firing
            var mode1 = new EnemyMode();
            mode1.ActAsCollisionTile = false;
            // Firing names idle after the same 3000 value, which closes the loop that idle's
            // AfterXMilliseconds starts.
            mode1.AfterXMilliseconds = "idle";
            mode1.AfterXMillisecondsValue = 3000;
            mode1.AlwaysFaceLeft = false;
            mode1.AlwaysFaceRad = false;
            mode1.AnimationName = "idle";
            mode1.HasGravity = true;
            // This ID firing is the target of idle's AfterXMilliseconds. Lowercased, it gives the
            // counter key modefiringcount.
            mode1.ID = "firing";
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
            // Same radClose target and 350 value as in idle, so the link to radClose does not
            // depend on which timed mode is current.
            mode1.OnXPixelsFromRad = "radClose";
            mode1.OnXPixelsFromRadBack = true;
            mode1.OnXPixelsFromRadFront = true;
            mode1.OnXPixelsFromRadValue = 350;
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
            mode1.Vulnerability = (Enemies.EnemyVulnerability)System.Enum.Parse(typeof(Enemies.EnemyVulnerability), "invulnerableignoreeverything", true);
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
            mode1.YSpeedMax = 0f;
            mode1.AlwaysFaceRight = true;
            mode1.IsLightSource = false;
            newEnemy.Counters.Add("modefiringcount",0);
            newEnemy.Modes.Add(mode1);

            //radClose
            var mode2 = new EnemyMode();
            mode2.ActAsCollisionTile = false;
            // radClose names no mode in AfterXMilliseconds. Its named link back is
            // OnXPixelsAwayRad, which points to idle.
            mode2.AfterXMilliseconds = "none";
            mode2.AfterXMillisecondsValue = 3000;
            mode2.AlwaysFaceLeft = false;
            // AlwaysFaceRad is true and AlwaysFaceRight false. This is the only contra2 mode set
            // this way.
            mode2.AlwaysFaceRad = true;
            mode2.AnimationName = "idle";
            mode2.HasGravity = true;
            // ID radClose is the string both idle and firing put in OnXPixelsFromRad.
            mode2.ID = "radClose";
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
            // OnXPixelsAwayRad names idle with a value of 350, the same number idle and firing use
            // in OnXPixelsFromRad. Changing that distance means editing all three modes so the
            // values stay equal.
            mode2.OnXPixelsAwayRad = "idle";
            mode2.OnXPixelsAwayRadBack = true;
            mode2.OnXPixelsAwayRadFront = true;
            mode2.OnXPixelsAwayRadValue = 350;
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
            mode2.Vulnerability = (Enemies.EnemyVulnerability)System.Enum.Parse(typeof(Enemies.EnemyVulnerability), "invulnerableignoreeverything", true);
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
            // The key moderadclosecount: ID radClose, lowercased to radclose, with "mode" before
            // it and "count" after it.
            newEnemy.Counters.Add("moderadclosecount",0);
            newEnemy.Modes.Add(mode2);

            // Like the goo enemy, this returns seven counters, with the modes in the order idle,
            // firing, radClose.
            return newEnemy;

        }


    }
}
