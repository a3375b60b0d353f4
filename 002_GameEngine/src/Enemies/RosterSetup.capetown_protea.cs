/*
 * Builds one configured Enemy for the capetown_protea roster entry by setting its properties one
 * at a time and attaching five EnemyMode objects. Each mode has a string ID, and its
 * AfterXMilliseconds field names another ID in the same list. Together these form the chain idle,
 * open, leftBullet, rightBullet, openWait and back to idle. Each mode also gets a matching zero
 * counter in enemy.Counters, after four general counters added first. The GraphicsDevice is passed
 * only to the sprite sheet loader, and every call allocates a new Enemy with new modes.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using GameEngine.Enemies.Scrap;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
        /// <summary>
        /// Static factory in the partial RosterSetup class. Its output depends only on the
        /// constants written below and on what the sprite sheet loader returns for the given
        /// device. Most assignments are independent, so their order can change, but Modes must be
        /// assigned before any mode is added to it.
        /// </summary>
        public static Enemy Getcapetown_protea(GraphicsDevice graphics)
        {
            // The Enemy comes from its parameterless constructor. Counters is never assigned in
            // this method, so the Counters.Add calls below need that constructor to have created
            // it, or they throw NullReferenceException.
            Enemy enemy = new Enemy();

            // Properties values:
            enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\capetown_protea.xml");
            // The sprite sheet and the AnimationHelper read the same XML path, so moving or
            // renaming the file means changing both literals together. The doubled backslash is a
            // C# escape; the runtime string holds a single backslash.
            enemy.animationHelper = new AnimationHelper("animations\\capetown_protea.xml", string.Empty);
            // The width and height overrides use -1. Every X/Y target field set later in this
            // method (SpawnOnDeathX/Y, MoveToX/Y, SpawnAfterXMillisecondsX/Y) also holds -1, while
            // the drawing offsets stay at zero.
            enemy.OverrideWidth = -1;
            enemy.OverrideHeight = -1;
            enemy.OffsetX = 0;
            enemy.OffsetY = 0;
            enemy.DestroyOnCollion = false;
            enemy.DieOnCollisionWithRad = false;
            // MaxHitPoints and DamagePoints are both 1. All four TouchDamage flags just below are
            // false, so no side of the enemy is marked for contact damage in this setup.
            enemy.MaxHitPoints = 1;
            enemy.ShakeScreenOnDeath = false;
            enemy.DamagePoints = 1;
            enemy.TouchDamageTop = false;
            enemy.TouchDamageBottom = false;
            enemy.TouchDamageFront = false;
            enemy.TouchDamageBack = false;
            // Enum.Parse with ignoreCase true accepts the name in any letter case. An unknown name
            // throws ArgumentException while the enemy is being built, not later. The same holds
            // for every Vulnerability parse in the modes.
            enemy.scrapType = (ScrapType)System.Enum.Parse(typeof(ScrapType), "Health", true);
            enemy.DrainDamage = 0;
            enemy.DrainDamageInterval = 1000;
            enemy.CanMoveRad = false;
            enemy.IsBoss = false;
            enemy.Name = "";
            // Gravity is on at the enemy level, and each of the five modes below also sets
            // HasGravity true, so no mode differs from the enemy's own setting.
            enemy.HasGravity = true;
            enemy.Mass = 999999;
            enemy.DamageEffect = "Blood";
            enemy.DamageSound = "damageAlternate";
            enemy.DeathSound = "smallDeath";
            // SpawnOnDeath uses the same "enemies:" prefix and number form as the open mode's
            // SpawnAfterXMilliseconds target; the number after the colon is kept as written.
            // Direction "same" and X/Y of -1 are also what idle, open and both bullet modes use
            // for their own spawn fields.
            enemy.SpawnOnDeath = "enemies:2004";
            enemy.SpawnOnDeathDirection = "same";
            enemy.SpawnOnDeathX = -1;
            enemy.SpawnOnDeathY = -1;
            enemy.SpawnOnDeathOffsetX = 0;
            enemy.SpawnOnDeathOffsetY = 0;
            // Assigning a new list replaces any Modes list the constructor may have created, so
            // the five modes added below make up the whole list. They are stored in the order
            // added, with idle at index 0 and openWait at index 4.
            enemy.Modes = new System.Collections.Generic.List<EnemyMode>();
            // Four general counters start at zero. With the five per-mode counters added after
            // each mode, this method adds nine keys in all, and they are all distinct: jumpcount,
            // hitradcount, hitbyradcount, spawnedenemycount and one mode counter per mode.
            enemy.Counters.Add("jumpcount", 0);
            enemy.Counters.Add("hitradcount", 0);
            enemy.Counters.Add("hitbyradcount", 0);
            enemy.Counters.Add("spawnedenemycount", 0);
           // Idle mode loops the idle animation, and all its speeds, sine radii and jump values
           // are zero. It is the only one of the five modes whose Vulnerability is not
           // "vulnerable".
           EnemyMode modeidleMode = new EnemyMode();
            modeidleMode.ActAsCollisionTile = false;
            // The AfterXMilliseconds target is the ID string of another mode in this list, not an
            // index. Here it names "open" with 4000, the largest timer value in the chain. This
            // method never checks these strings, so each target must be spelled exactly like the
            // ID it names, including case.
            modeidleMode.AfterXMilliseconds = "open";
            modeidleMode.AfterXMillisecondsValue = 4000;
            modeidleMode.AlwaysFaceLeft = false;
            modeidleMode.AlwaysFaceRad = false;
            modeidleMode.AnimationName = "idle";
            modeidleMode.HasGravity = true;
            modeidleMode.ID = "idle";
            modeidleMode.IgnoreWorldCollisions = false;
            modeidleMode.JumpForce = 0f;
            modeidleMode.JumpInterval = 0;
            modeidleMode.JumpTime = 0;
            modeidleMode.LoopAnimation = true;
            modeidleMode.MoveToDoneMode = "none";
            modeidleMode.MoveToMilliseconds = 1000;
            modeidleMode.MoveToX = -1;
            modeidleMode.MoveToY = -1;
            modeidleMode.OnAnimationEnded = "none";
            modeidleMode.OnCollisionBottom = "none";
            modeidleMode.OnCollisionLeft = "none";
            modeidleMode.OnCollisionRight = "none";
            modeidleMode.OnCollisionTop = "none";
            modeidleMode.OnCondition = "none";
            modeidleMode.OnConditionCounter = "none";
            modeidleMode.OnConditionOperator = "greater than";
            modeidleMode.OnConditionValue = 0;
            modeidleMode.OnDamaged = "none";
            modeidleMode.OnHitByRad = "";
            modeidleMode.OnHitPointPercent = "none";
            modeidleMode.OnHitPointPercentValue = 0;
            modeidleMode.OnHitRad = "none";
            modeidleMode.OnXPixelsAwayRad = "none";
            modeidleMode.OnXPixelsAwayRadBack = true;
            modeidleMode.OnXPixelsAwayRadFront = true;
            modeidleMode.OnXPixelsAwayRadValue = 0;
            modeidleMode.OnXPixelsFromRad = "none";
            modeidleMode.OnXPixelsFromRadBack = true;
            modeidleMode.OnXPixelsFromRadFront = true;
            modeidleMode.OnXPixelsFromRadValue = 200;
            modeidleMode.OnYPixelsAwayRad = "none";
            modeidleMode.OnYPixelsAwayRadAbove = true;
            modeidleMode.OnYPixelsAwayRadBelow = true;
            modeidleMode.OnYPixelsAwayRadValue = 0;
            modeidleMode.OnYPixelsFromRad = "none";
            modeidleMode.OnYPixelsFromRadAbove = true;
            modeidleMode.OnYPixelsFromRadBelow = true;
            modeidleMode.OnYPixelsFromRadValue = 0;
            modeidleMode.SpawnAfterXMilliseconds = "none";
            modeidleMode.SpawnAfterXMillisecondsDirection = "same";
            modeidleMode.SpawnAfterXMillisecondsOffsetX = 0;
            modeidleMode.SpawnAfterXMillisecondsOffsetY = 0;
            modeidleMode.SpawnAfterXMillisecondsSound = "None";
            modeidleMode.SpawnAfterXMillisecondsValue = 1000;
            modeidleMode.SpawnAfterXMillisecondsX = -1;
            modeidleMode.SpawnAfterXMillisecondsY = -1;
            modeidleMode.TurnAwayFromRad = false;
            // "invulnerablewithricochet" is parsed case-insensitively into EnemyVulnerability. It
            // is set only on idle; open, leftBullet, rightBullet and openWait all parse
            // "vulnerable".
            modeidleMode.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "invulnerablewithricochet", true);
            modeidleMode.XFollowRad = false;
            modeidleMode.XReverseAtEdge = false;
            modeidleMode.XReverseAtScreenEdge = false;
            modeidleMode.XReverseOnCollision = false;
            modeidleMode.XReverseOnDamage = false;
            modeidleMode.XReverseOnHitRad = false;
            modeidleMode.XSinPeriod = 0f;
            modeidleMode.XSinRadius = 0f;
            modeidleMode.XSpeed = 0f;
            modeidleMode.XSpeedMax = 0f;
            modeidleMode.YFollowRad = false;
            modeidleMode.YReverseAtEdge = false;
            modeidleMode.YReverseAtScreenEdge = false;
            modeidleMode.YReverseOnCollision = false;
            modeidleMode.YReverseOnDamage = false;
            modeidleMode.YReverseOnHitRad = false;
            modeidleMode.YSinPeriod = 0f;
            modeidleMode.YSinRadius = 0f;
            modeidleMode.YSpeed = 0f;
            modeidleMode.YSpeedMax = 0f;
            modeidleMode.AlwaysFaceRight = false;
            modeidleMode.IsLightSource = false;
            // Per-mode counter keys follow the pattern "mode" + lowercased ID + "count". For
            // example, idle gives modeidlecount and leftBullet gives modeleftbulletcount. A new
            // mode would take its counter under the same pattern to stay consistent with the other
            // four.
            enemy.Counters.Add("modeidlecount", 0);
            enemy.Modes.Add(modeidleMode);
            // Open mode plays the "open" animation and names "leftBullet" after 25. It is the
            // first of three steps (open, leftBullet, rightBullet) that each use the value 25. All
            // three reuse the "open" animation, as does openWait, so only idle plays a different
            // animation.
            EnemyMode modeopenMode = new EnemyMode();
            modeopenMode.ActAsCollisionTile = false;
            modeopenMode.AfterXMilliseconds = "leftBullet";
            modeopenMode.AfterXMillisecondsValue = 25;
            modeopenMode.AlwaysFaceLeft = false;
            modeopenMode.AlwaysFaceRad = false;
            modeopenMode.AnimationName = "open";
            modeopenMode.HasGravity = true;
            modeopenMode.ID = "open";
            modeopenMode.IgnoreWorldCollisions = false;
            modeopenMode.JumpForce = 0f;
            modeopenMode.JumpInterval = 0;
            modeopenMode.JumpTime = 0;
            modeopenMode.LoopAnimation = true;
            modeopenMode.MoveToDoneMode = "none";
            modeopenMode.MoveToMilliseconds = 1000;
            modeopenMode.MoveToX = -1;
            modeopenMode.MoveToY = -1;
            modeopenMode.OnAnimationEnded = "none";
            modeopenMode.OnCollisionBottom = "none";
            modeopenMode.OnCollisionLeft = "none";
            modeopenMode.OnCollisionRight = "none";
            modeopenMode.OnCollisionTop = "none";
            modeopenMode.OnCondition = "none";
            modeopenMode.OnConditionCounter = "none";
            modeopenMode.OnConditionOperator = "none";
            modeopenMode.OnConditionValue = 0;
            modeopenMode.OnDamaged = "none";
            modeopenMode.OnHitByRad = "";
            modeopenMode.OnHitPointPercent = "none";
            modeopenMode.OnHitPointPercentValue = 0;
            // OnHitRad names "idle" here and in both bullet modes, while idle and openWait leave
            // it "none". The three middle modes are therefore the only ones with a hit-triggered
            // target, and each points back to the start of the chain.
            modeopenMode.OnHitRad = "idle";
            modeopenMode.OnXPixelsAwayRad = "none";
            modeopenMode.OnXPixelsAwayRadBack = true;
            modeopenMode.OnXPixelsAwayRadFront = true;
            modeopenMode.OnXPixelsAwayRadValue = 800;
            modeopenMode.OnXPixelsFromRad = "none";
            modeopenMode.OnXPixelsFromRadBack = true;
            modeopenMode.OnXPixelsFromRadFront = true;
            modeopenMode.OnXPixelsFromRadValue = 0;
            modeopenMode.OnYPixelsAwayRad = "none";
            modeopenMode.OnYPixelsAwayRadAbove = true;
            modeopenMode.OnYPixelsAwayRadBelow = true;
            modeopenMode.OnYPixelsAwayRadValue = 0;
            modeopenMode.OnYPixelsFromRad = "none";
            modeopenMode.OnYPixelsFromRadAbove = true;
            modeopenMode.OnYPixelsFromRadBelow = true;
            modeopenMode.OnYPixelsFromRadValue = 0;
            // Open is the only mode whose SpawnAfterXMilliseconds names something other than
            // "none"; its "enemies:" form matches SpawnOnDeath above. Its spawn value of 15 is
            // smaller than this mode's AfterXMillisecondsValue of 25.
            modeopenMode.SpawnAfterXMilliseconds = "enemies:1006";
            modeopenMode.SpawnAfterXMillisecondsDirection = "same";
            modeopenMode.SpawnAfterXMillisecondsOffsetX = 0;
            // The spawn offset is 0 horizontally and -10 vertically. Both bullet modes carry the
            // same pair, while idle and openWait keep both offsets at zero.
            modeopenMode.SpawnAfterXMillisecondsOffsetY = -10;
            modeopenMode.SpawnAfterXMillisecondsSound = "shoot";
            modeopenMode.SpawnAfterXMillisecondsValue = 15;
            modeopenMode.SpawnAfterXMillisecondsX = -1;
            modeopenMode.SpawnAfterXMillisecondsY = -1;
            modeopenMode.TurnAwayFromRad = false;
            modeopenMode.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            modeopenMode.XFollowRad = false;
            modeopenMode.XReverseAtEdge = false;
            modeopenMode.XReverseAtScreenEdge = false;
            modeopenMode.XReverseOnCollision = false;
            modeopenMode.XReverseOnDamage = false;
            modeopenMode.XReverseOnHitRad = false;
            modeopenMode.XSinPeriod = 0f;
            modeopenMode.XSinRadius = 0f;
            modeopenMode.XSpeed = 0f;
            modeopenMode.XSpeedMax = 0f;
            modeopenMode.YFollowRad = false;
            modeopenMode.YReverseAtEdge = false;
            modeopenMode.YReverseAtScreenEdge = false;
            modeopenMode.YReverseOnCollision = false;
            modeopenMode.YReverseOnDamage = false;
            modeopenMode.YReverseOnHitRad = false;
            modeopenMode.YSinPeriod = 0f;
            modeopenMode.YSinRadius = 0f;
            modeopenMode.YSpeed = 0f;
            modeopenMode.YSpeedMax = 0f;
            modeopenMode.AlwaysFaceRight = false;
            modeopenMode.IsLightSource = false;
            enemy.Counters.Add("modeopencount", 0);
            enemy.Modes.Add(modeopenMode);
            // leftBullet has the same animation, vulnerability and zero motion as open, but it
            // adds distance targets. It is the only mode that sets an OnXPixelsFromRad target, and
            // it shares its OnXPixelsAwayRad target with rightBullet.
            EnemyMode modeleftbulletMode = new EnemyMode();
            modeleftbulletMode.ActAsCollisionTile = false;
            // Next step in the chain: after 25 it names "rightBullet". The capital B must stay
            // identical to the ID set in the rightBullet mode, even though that mode's counter key
            // is all lower case.
            modeleftbulletMode.AfterXMilliseconds = "rightBullet";
            modeleftbulletMode.AfterXMillisecondsValue = 25;
            modeleftbulletMode.AlwaysFaceLeft = false;
            modeleftbulletMode.AlwaysFaceRad = false;
            modeleftbulletMode.AnimationName = "open";
            modeleftbulletMode.HasGravity = true;
            modeleftbulletMode.ID = "leftBullet";
            modeleftbulletMode.IgnoreWorldCollisions = false;
            modeleftbulletMode.JumpForce = 0f;
            modeleftbulletMode.JumpInterval = 0;
            modeleftbulletMode.JumpTime = 0;
            modeleftbulletMode.LoopAnimation = true;
            modeleftbulletMode.MoveToDoneMode = "none";
            modeleftbulletMode.MoveToMilliseconds = 1000;
            modeleftbulletMode.MoveToX = -1;
            modeleftbulletMode.MoveToY = -1;
            modeleftbulletMode.OnAnimationEnded = "none";
            modeleftbulletMode.OnCollisionBottom = "none";
            modeleftbulletMode.OnCollisionLeft = "none";
            modeleftbulletMode.OnCollisionRight = "none";
            modeleftbulletMode.OnCollisionTop = "none";
            modeleftbulletMode.OnCondition = "none";
            modeleftbulletMode.OnConditionCounter = "none";
            modeleftbulletMode.OnConditionOperator = "none";
            modeleftbulletMode.OnConditionValue = 0;
            modeleftbulletMode.OnDamaged = "none";
            modeleftbulletMode.OnHitByRad = "";
            modeleftbulletMode.OnHitPointPercent = "none";
            modeleftbulletMode.OnHitPointPercentValue = 0;
            modeleftbulletMode.OnHitRad = "idle";
            // OnXPixelsAwayRad names "idle" with a value of 800, and both its Back and Front flags
            // are set. rightBullet uses the same target, value and flags.
            modeleftbulletMode.OnXPixelsAwayRad = "idle";
            modeleftbulletMode.OnXPixelsAwayRadBack = true;
            modeleftbulletMode.OnXPixelsAwayRadFront = true;
            modeleftbulletMode.OnXPixelsAwayRadValue = 800;
            // OnXPixelsFromRad names "open" with a value of 50, far below the 800 used by
            // OnXPixelsAwayRad just above. Of the five modes, only this one gives OnXPixelsFromRad
            // a target other than "none".
            modeleftbulletMode.OnXPixelsFromRad = "open";
            modeleftbulletMode.OnXPixelsFromRadBack = true;
            modeleftbulletMode.OnXPixelsFromRadFront = true;
            modeleftbulletMode.OnXPixelsFromRadValue = 50;
            modeleftbulletMode.OnYPixelsAwayRad = "none";
            modeleftbulletMode.OnYPixelsAwayRadAbove = true;
            modeleftbulletMode.OnYPixelsAwayRadBelow = true;
            modeleftbulletMode.OnYPixelsAwayRadValue = 0;
            modeleftbulletMode.OnYPixelsFromRad = "none";
            modeleftbulletMode.OnYPixelsFromRadAbove = true;
            modeleftbulletMode.OnYPixelsFromRadBelow = true;
            modeleftbulletMode.OnYPixelsFromRadValue = 0;
            modeleftbulletMode.SpawnAfterXMilliseconds = "none";
            modeleftbulletMode.SpawnAfterXMillisecondsDirection = "same";
            modeleftbulletMode.SpawnAfterXMillisecondsOffsetX = 0;
            modeleftbulletMode.SpawnAfterXMillisecondsOffsetY = -10;
            modeleftbulletMode.SpawnAfterXMillisecondsSound = "bigShoot";
            modeleftbulletMode.SpawnAfterXMillisecondsValue = 10;
            modeleftbulletMode.SpawnAfterXMillisecondsX = -1;
            modeleftbulletMode.SpawnAfterXMillisecondsY = -1;
            modeleftbulletMode.TurnAwayFromRad = false;
            modeleftbulletMode.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            modeleftbulletMode.XFollowRad = false;
            modeleftbulletMode.XReverseAtEdge = false;
            modeleftbulletMode.XReverseAtScreenEdge = false;
            modeleftbulletMode.XReverseOnCollision = false;
            modeleftbulletMode.XReverseOnDamage = false;
            modeleftbulletMode.XReverseOnHitRad = false;
            modeleftbulletMode.XSinPeriod = 0f;
            modeleftbulletMode.XSinRadius = 0f;
            modeleftbulletMode.XSpeed = 0f;
            modeleftbulletMode.XSpeedMax = 0f;
            modeleftbulletMode.YFollowRad = false;
            modeleftbulletMode.YReverseAtEdge = false;
            modeleftbulletMode.YReverseAtScreenEdge = false;
            modeleftbulletMode.YReverseOnCollision = false;
            modeleftbulletMode.YReverseOnDamage = false;
            modeleftbulletMode.YReverseOnHitRad = false;
            modeleftbulletMode.YSinPeriod = 0f;
            modeleftbulletMode.YSinRadius = 0f;
            modeleftbulletMode.YSpeed = 0f;
            modeleftbulletMode.YSpeedMax = 0f;
            modeleftbulletMode.AlwaysFaceRight = false;
            modeleftbulletMode.IsLightSource = false;
            enemy.Counters.Add("modeleftbulletcount", 0);
            enemy.Modes.Add(modeleftbulletMode);
            // rightBullet mirrors leftBullet with three differences: it has no OnXPixelsFromRad
            // target, its spawn sound is "smallShoot", and its AfterXMilliseconds target is
            // "openWait".
            EnemyMode moderightbulletMode = new EnemyMode();
            moderightbulletMode.ActAsCollisionTile = false;
            // Third step of 25 in the chain; it names openWait, the last mode added to the list.
            moderightbulletMode.AfterXMilliseconds = "openWait";
            moderightbulletMode.AfterXMillisecondsValue = 25;
            moderightbulletMode.AlwaysFaceLeft = false;
            moderightbulletMode.AlwaysFaceRad = false;
            moderightbulletMode.AnimationName = "open";
            moderightbulletMode.HasGravity = true;
            moderightbulletMode.ID = "rightBullet";
            moderightbulletMode.IgnoreWorldCollisions = false;
            moderightbulletMode.JumpForce = 0f;
            moderightbulletMode.JumpInterval = 0;
            moderightbulletMode.JumpTime = 0;
            moderightbulletMode.LoopAnimation = true;
            moderightbulletMode.MoveToDoneMode = "none";
            moderightbulletMode.MoveToMilliseconds = 1000;
            moderightbulletMode.MoveToX = -1;
            moderightbulletMode.MoveToY = -1;
            moderightbulletMode.OnAnimationEnded = "none";
            moderightbulletMode.OnCollisionBottom = "none";
            moderightbulletMode.OnCollisionLeft = "none";
            moderightbulletMode.OnCollisionRight = "none";
            moderightbulletMode.OnCollisionTop = "none";
            moderightbulletMode.OnCondition = "none";
            moderightbulletMode.OnConditionCounter = "none";
            moderightbulletMode.OnConditionOperator = "none";
            moderightbulletMode.OnConditionValue = 0;
            moderightbulletMode.OnDamaged = "none";
            moderightbulletMode.OnHitByRad = "";
            moderightbulletMode.OnHitPointPercent = "none";
            moderightbulletMode.OnHitPointPercentValue = 0;
            moderightbulletMode.OnHitRad = "idle";
            moderightbulletMode.OnXPixelsAwayRad = "idle";
            moderightbulletMode.OnXPixelsAwayRadBack = true;
            moderightbulletMode.OnXPixelsAwayRadFront = true;
            moderightbulletMode.OnXPixelsAwayRadValue = 800;
            moderightbulletMode.OnXPixelsFromRad = "none";
            moderightbulletMode.OnXPixelsFromRadBack = true;
            moderightbulletMode.OnXPixelsFromRadFront = true;
            moderightbulletMode.OnXPixelsFromRadValue = 200;
            moderightbulletMode.OnYPixelsAwayRad = "none";
            moderightbulletMode.OnYPixelsAwayRadAbove = true;
            moderightbulletMode.OnYPixelsAwayRadBelow = true;
            moderightbulletMode.OnYPixelsAwayRadValue = 0;
            moderightbulletMode.OnYPixelsFromRad = "none";
            moderightbulletMode.OnYPixelsFromRadAbove = true;
            moderightbulletMode.OnYPixelsFromRadBelow = true;
            moderightbulletMode.OnYPixelsFromRadValue = 0;
            moderightbulletMode.SpawnAfterXMilliseconds = "none";
            moderightbulletMode.SpawnAfterXMillisecondsDirection = "same";
            moderightbulletMode.SpawnAfterXMillisecondsOffsetX = 0;
            moderightbulletMode.SpawnAfterXMillisecondsOffsetY = -10;
            moderightbulletMode.SpawnAfterXMillisecondsSound = "smallShoot";
            moderightbulletMode.SpawnAfterXMillisecondsValue = 10;
            moderightbulletMode.SpawnAfterXMillisecondsX = -1;
            moderightbulletMode.SpawnAfterXMillisecondsY = -1;
            moderightbulletMode.TurnAwayFromRad = false;
            moderightbulletMode.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            moderightbulletMode.XFollowRad = false;
            moderightbulletMode.XReverseAtEdge = false;
            moderightbulletMode.XReverseAtScreenEdge = false;
            moderightbulletMode.XReverseOnCollision = false;
            moderightbulletMode.XReverseOnDamage = false;
            moderightbulletMode.XReverseOnHitRad = false;
            moderightbulletMode.XSinPeriod = 0f;
            moderightbulletMode.XSinRadius = 0f;
            moderightbulletMode.XSpeed = 0f;
            moderightbulletMode.XSpeedMax = 0f;
            moderightbulletMode.YFollowRad = false;
            moderightbulletMode.YReverseAtEdge = false;
            moderightbulletMode.YReverseAtScreenEdge = false;
            moderightbulletMode.YReverseOnCollision = false;
            moderightbulletMode.YReverseOnDamage = false;
            moderightbulletMode.YReverseOnHitRad = false;
            moderightbulletMode.YSinPeriod = 0f;
            moderightbulletMode.YSinRadius = 0f;
            moderightbulletMode.YSpeed = 0f;
            moderightbulletMode.YSpeedMax = 0f;
            moderightbulletMode.AlwaysFaceRight = false;
            moderightbulletMode.IsLightSource = false;
            enemy.Counters.Add("moderightbulletcount", 0);
            enemy.Modes.Add(moderightbulletMode);
            // openWait keeps the "open" animation and the "vulnerable" setting, but it has no hit
            // target, no distance target and no spawn target. Its only non-"none" target is the
            // timed one back to idle, which closes the chain.
            EnemyMode modeopenwaitMode = new EnemyMode();
            modeopenwaitMode.ActAsCollisionTile = false;
            // Adding up the AfterXMillisecondsValue fields around the loop gives idle 4000 + open
            // 25 + leftBullet 25 + rightBullet 25 + openWait 2000 = 6075 per cycle from idle back
            // to idle. This counts only the timer values and reads them as milliseconds, going by
            // the field name.
            modeopenwaitMode.AfterXMilliseconds = "idle";
            modeopenwaitMode.AfterXMillisecondsValue = 2000;
            modeopenwaitMode.AlwaysFaceLeft = false;
            modeopenwaitMode.AlwaysFaceRad = false;
            modeopenwaitMode.AnimationName = "open";
            modeopenwaitMode.HasGravity = true;
            modeopenwaitMode.ID = "openWait";
            modeopenwaitMode.IgnoreWorldCollisions = false;
            modeopenwaitMode.JumpForce = 0f;
            modeopenwaitMode.JumpInterval = 0;
            modeopenwaitMode.JumpTime = 0;
            modeopenwaitMode.LoopAnimation = true;
            modeopenwaitMode.MoveToDoneMode = "none";
            modeopenwaitMode.MoveToMilliseconds = 1000;
            modeopenwaitMode.MoveToX = -1;
            modeopenwaitMode.MoveToY = -1;
            modeopenwaitMode.OnAnimationEnded = "none";
            modeopenwaitMode.OnCollisionBottom = "none";
            modeopenwaitMode.OnCollisionLeft = "none";
            modeopenwaitMode.OnCollisionRight = "none";
            modeopenwaitMode.OnCollisionTop = "none";
            modeopenwaitMode.OnCondition = "none";
            modeopenwaitMode.OnConditionCounter = "none";
            modeopenwaitMode.OnConditionOperator = "none";
            modeopenwaitMode.OnConditionValue = 0;
            modeopenwaitMode.OnDamaged = "none";
            modeopenwaitMode.OnHitByRad = "";
            modeopenwaitMode.OnHitPointPercent = "none";
            modeopenwaitMode.OnHitPointPercentValue = 0;
            modeopenwaitMode.OnHitRad = "none";
            modeopenwaitMode.OnXPixelsAwayRad = "none";
            modeopenwaitMode.OnXPixelsAwayRadBack = true;
            modeopenwaitMode.OnXPixelsAwayRadFront = true;
            modeopenwaitMode.OnXPixelsAwayRadValue = 0;
            modeopenwaitMode.OnXPixelsFromRad = "none";
            modeopenwaitMode.OnXPixelsFromRadBack = true;
            modeopenwaitMode.OnXPixelsFromRadFront = true;
            modeopenwaitMode.OnXPixelsFromRadValue = 200;
            modeopenwaitMode.OnYPixelsAwayRad = "none";
            modeopenwaitMode.OnYPixelsAwayRadAbove = true;
            modeopenwaitMode.OnYPixelsAwayRadBelow = true;
            modeopenwaitMode.OnYPixelsAwayRadValue = 0;
            modeopenwaitMode.OnYPixelsFromRad = "none";
            modeopenwaitMode.OnYPixelsFromRadAbove = true;
            modeopenwaitMode.OnYPixelsFromRadBelow = true;
            modeopenwaitMode.OnYPixelsFromRadValue = 0;
            modeopenwaitMode.SpawnAfterXMilliseconds = "none";
            // openWait is the only mode whose spawn direction is "none"; the other four use
            // "same". Its spawn target, direction and sound are all "none".
            modeopenwaitMode.SpawnAfterXMillisecondsDirection = "none";
            modeopenwaitMode.SpawnAfterXMillisecondsOffsetX = 0;
            modeopenwaitMode.SpawnAfterXMillisecondsOffsetY = 0;
            modeopenwaitMode.SpawnAfterXMillisecondsSound = "none";
            modeopenwaitMode.SpawnAfterXMillisecondsValue = 1000;
            modeopenwaitMode.SpawnAfterXMillisecondsX = -1;
            modeopenwaitMode.SpawnAfterXMillisecondsY = -1;
            modeopenwaitMode.TurnAwayFromRad = false;
            modeopenwaitMode.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            modeopenwaitMode.XFollowRad = false;
            modeopenwaitMode.XReverseAtEdge = false;
            modeopenwaitMode.XReverseAtScreenEdge = false;
            modeopenwaitMode.XReverseOnCollision = false;
            modeopenwaitMode.XReverseOnDamage = false;
            modeopenwaitMode.XReverseOnHitRad = false;
            modeopenwaitMode.XSinPeriod = 0f;
            modeopenwaitMode.XSinRadius = 0f;
            modeopenwaitMode.XSpeed = 0f;
            modeopenwaitMode.XSpeedMax = 0f;
            modeopenwaitMode.YFollowRad = false;
            modeopenwaitMode.YReverseAtEdge = false;
            modeopenwaitMode.YReverseAtScreenEdge = false;
            modeopenwaitMode.YReverseOnCollision = false;
            modeopenwaitMode.YReverseOnDamage = false;
            modeopenwaitMode.YReverseOnHitRad = false;
            modeopenwaitMode.YSinPeriod = 0f;
            modeopenwaitMode.YSinRadius = 0f;
            modeopenwaitMode.YSpeed = 0f;
            modeopenwaitMode.YSpeedMax = 0f;
            modeopenwaitMode.AlwaysFaceRight = false;
            modeopenwaitMode.IsLightSource = false;
            // This is the last counter key, making five mode counters in total, one per entry in
            // Modes.
            enemy.Counters.Add("modeopenwaitcount", 0);
            enemy.Modes.Add(modeopenwaitMode);
            // The Modes list and the five EnemyMode objects in it are created anew on every call,
            // so changing them on one returned enemy leaves the enemies from later calls
            // unaffected.
            return enemy;
        }
    }
}
