/*
 * Builds the fox enemy from scratch on each call. It loads the sprite sheet and animation data
 * from one XML path and sets hit points, damage, physics and death-spawn values. It then fills
 * Modes with seven EnemyMode records that refer to each other by ID strings. These form a loop:
 * idle or attackPrimed lead to pounce, pounce to fall, fall to idlewait, and idlewait to
 * attackPrimed. An OnHitPointPercent target shared by those five modes leads to spawnCloud, which
 * leads to happyMode, where no further target is named. Each mode also gets a zero counter keyed
 * by its ID, and nothing is cached or shared between calls.
 */
namespace GameEngine.Enemies
{
    using Microsoft.Xna.Framework.Graphics;
    using System;
    using System.Collections.Generic;
    using GameEngine.Enemies;

    public static partial class RosterSetup
    {
        #region Report For Duty

        /// <summary>
        /// Creates and returns the 'willSound_fox'.
        /// </summary>
        /// <returns> The willSound_fox</returns>
        public static Enemy GetwillSound_fox(GraphicsDevice graphics)
        {
            // Each call constructs a new Enemy and new EnemyMode objects, so every caller receives
            // its own instance with its own counters and mode list.
            Enemy enemy = new Enemy();
            // The sprite sheet here and the animation helper on the next line read the same XML
            // path. Renaming or moving that file means changing both string literals together. The
            // GraphicsDevice parameter is used only for this sprite sheet load.
            enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, @"animations\willSound_fox.xml");
            // The helper gets string.Empty as its second argument. The modes below name four
            // animations: attackPrep, attack, attackPrimed and idle.
            enemy.animationHelper = new AnimationHelper(@"animations\willSound_fox.xml", string.Empty);

            // Width and height use different forms. Width is the positive value 100, while height
            // is -1, the same -1 used throughout this method by MoveToX/MoveToY and by the
            // SpawnOnDeath and SpawnAfterXMilliseconds coordinates.
            enemy.OverrideWidth = 100;  // Physical collision override default Width (Only brought forward in Rad.)
            enemy.OverrideHeight = -1;  // Physical collision override default Height (Only brought forward in Rad.)

            enemy.OffsetX = 0;         // Physical collision offset default Left (Only brought forward in Rad.)
            enemy.OffsetY = 0;         // Physical collision offset default Top (Only brought forward in Rad.)

            // Both collision flags are false. DamagePoints is 1 and all four TouchDamage sides are
            // true, so none of these flags singles out one side of the fox.
            enemy.DestroyOnCollion = false;
            enemy.DieOnCollisionWithRad = false;
            // MaxHitPoints pairs with the OnHitPointPercentValue of 99 set on five of the modes.
            // For example, 99 percent of 25 is 24.75, a level that lies between 24 and 25 hit
            // points.
            enemy.MaxHitPoints = 25;
            enemy.ShakeScreenOnDeath = false;
            enemy.DamagePoints = 1;
            enemy.TouchDamageTop = true;
            enemy.TouchDamageBottom = true;
            enemy.TouchDamageFront = true;
            enemy.TouchDamageBack = true;
            
            // Enum.Parse with ignoreCase true matches "None" against Scrap.ScrapType regardless of
            // letter case. It throws ArgumentException if no member has that name, so a misspelled
            // name fails when this method runs rather than at compile time. The same applies to
            // every Vulnerability parse below.
            enemy.scrapType = (Scrap.ScrapType)Enum.Parse(typeof(Scrap.ScrapType), "None", true);
            enemy.DrainDamage = 0;
            enemy.DrainDamageInterval = 1000;
            enemy.CanMoveRad = false;
            enemy.IsBoss = false;
            enemy.Name = "Fox";
            // Every mode below also sets HasGravity true, matching this enemy-level flag.
            enemy.HasGravity = true;
            enemy.Mass = 12f;
            enemy.DamageEffect = "None";
            enemy.DamageSound = "damage";
            enemy.DeathSound = "smallDeath";
            // SpawnOnDeath and the spawnCloud mode's SpawnAfterXMilliseconds both use the form
            // prefix, colon, number, but with different numbers, so each names its own entry.
            // SpawnOnDeathDirection "same" matches the direction string used by spawnCloud's
            // spawn.
            enemy.SpawnOnDeath = "enemies:2001";
            enemy.SpawnOnDeathDirection = "same";
            // With X and Y both -1 and zero offsets, the death spawn gets the same coordinate
            // settings as each mode's SpawnAfterXMillisecondsX/Y and offsets.
            enemy.SpawnOnDeathX = -1;
            enemy.SpawnOnDeathY = -1;
            enemy.SpawnOnDeathOffsetX = 0;
            enemy.SpawnOnDeathOffsetY = 0;

            // Modes is replaced with a fresh list before any mode is added, so any list the Enemy
            // constructor might create is discarded. Modes are then appended in this order: idle,
            // pounce, fall, idlewait, attackPrimed, spawnCloud, happyMode.
            enemy.Modes = new List<EnemyMode>();

            // Counters is used here without being assigned, so the Enemy constructor must already
            // provide it. These four general counters start at zero, and a per-mode counter is
            // added at the end of each mode region.
            enemy.Counters.Add("jumpcount", 0);
            enemy.Counters.Add("hitradcount", 0);
            enemy.Counters.Add("hitbyradcount", 0);
            enemy.Counters.Add("spawnedenemycount", 0);

            #region Mode_idle

            // The single local variable mode is reused. Each region assigns a new EnemyMode to it
            // before setting fields, so a mode already added to Modes is not touched by later
            // regions. Setting a field after the Add inside a region would still change the mode
            // just added.
            EnemyMode mode = new EnemyMode();
            mode.ActAsCollisionTile = false;
            // idle has two exits, both naming pounce: AfterXMilliseconds with value 2000 here, and
            // OnXPixelsFromRad with value 400 further down.
            mode.AfterXMilliseconds = "pounce";
            mode.AfterXMillisecondsValue = 2000;
            mode.AlwaysFaceLeft = false;
            // idle, idlewait, spawnCloud and happyMode set AlwaysFaceRad true; pounce, fall and
            // attackPrimed set it false. No mode sets AlwaysFaceLeft or AlwaysFaceRight.
            mode.AlwaysFaceRad = true;
            // idle and idlewait share the attackPrep animation, both with LoopAnimation false.
            // pounce and fall share the attack animation, both looped.
            mode.AnimationName = "attackPrep";
            mode.HasGravity = true;
            mode.ID = "idle";
            mode.IgnoreWorldCollisions = false;
            mode.JumpForce = 0f;
            mode.JumpInterval = 0;
            mode.JumpTime = 0;
            mode.LoopAnimation = false;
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
            // OnConditionOperator is "greater than" here but "none" in every other mode.
            // OnCondition itself is "none" in all seven modes, and OnConditionValue is 0.
            mode.OnConditionOperator = "greater than";
            mode.OnConditionValue = 0;
            mode.OnDamaged = "none";
            mode.OnHitByRad = "";
            // The five cycle modes (idle, pounce, fall, idlewait, attackPrimed) all carry this
            // same trigger: "spawnCloud" with value 99. spawnCloud and happyMode set it to "none"
            // and 0, so once in those modes this trigger names no target.
            mode.OnHitPointPercent = "spawnCloud";
            mode.OnHitPointPercentValue = 99;
            mode.OnHitRad = "none";
            mode.OnXPixelsAwayRad = "none";
            mode.OnXPixelsAwayRadBack = true;
            mode.OnXPixelsAwayRadFront = true;
            mode.OnXPixelsAwayRadValue = 0;
            // OnXPixelsFromRadBack and OnXPixelsFromRadFront are both true, so these flags leave
            // the 400 value in effect on either side of the fox.
            mode.OnXPixelsFromRad = "pounce";
            mode.OnXPixelsFromRadBack = true;
            mode.OnXPixelsFromRadFront = true;
            mode.OnXPixelsFromRadValue = 400;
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
            mode.SpawnAfterXMillisecondsValue = 2500;
            mode.SpawnAfterXMillisecondsX = -1;
            mode.SpawnAfterXMillisecondsY = -1;
            mode.TurnAwayFromRad = false;
            // Vulnerability is "vulnerable" in all five cycle modes. Only spawnCloud and happyMode
            // parse other EnemyVulnerability members.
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
            // Each per-mode counter key is "mode", then the mode ID in lowercase, then "count".
            // For example, ID "attackPrimed" gives "modeattackprimedcount". Renaming a mode ID
            // means editing this key by hand.
            enemy.Counters.Add("modeidlecount", 0);
            enemy.Modes.Add(mode);

            #endregion Mode_idle
            #region Mode_pounce

            mode = new EnemyMode();
            mode.ActAsCollisionTile = false;
            // pounce has by far the shortest AfterXMillisecondsValue, 7, compared with 2000 for
            // idle, fall, idlewait and attackPrimed, before it hands over to fall.
            mode.AfterXMilliseconds = "fall";
            mode.AfterXMillisecondsValue = 7;
            mode.AlwaysFaceLeft = false;
            mode.AlwaysFaceRad = false;
            mode.AnimationName = "attack";
            mode.HasGravity = true;
            mode.ID = "pounce";
            mode.IgnoreWorldCollisions = false;
            // pounce is the only mode with nonzero jump settings (JumpForce 85, JumpInterval 5)
            // and with a nonzero XSpeed (650, set below). Every other mode leaves all forces and
            // speeds at 0.
            mode.JumpForce = 85f;
            mode.JumpInterval = 5;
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
            mode.OnConditionOperator = "none";
            mode.OnConditionValue = 0;
            mode.OnDamaged = "none";
            mode.OnHitByRad = "";
            mode.OnHitPointPercent = "spawnCloud";
            mode.OnHitPointPercentValue = 99;
            mode.OnHitRad = "none";
            mode.OnXPixelsAwayRad = "none";
            mode.OnXPixelsAwayRadBack = true;
            mode.OnXPixelsAwayRadFront = true;
            mode.OnXPixelsAwayRadValue = 0;
            mode.OnXPixelsFromRad = "none";
            mode.OnXPixelsFromRadBack = true;
            mode.OnXPixelsFromRadFront = true;
            mode.OnXPixelsFromRadValue = 300;
            mode.OnYPixelsAwayRad = "none";
            mode.OnYPixelsAwayRadAbove = true;
            mode.OnYPixelsAwayRadBelow = true;
            mode.OnYPixelsAwayRadValue = 0;
            mode.OnYPixelsFromRad = "none";
            mode.OnYPixelsFromRadAbove = true;
            mode.OnYPixelsFromRadBelow = true;
            mode.OnYPixelsFromRadValue = 0;
            mode.SpawnAfterXMilliseconds = "none";
            mode.SpawnAfterXMillisecondsDirection = "none";
            mode.SpawnAfterXMillisecondsOffsetX = 0;
            mode.SpawnAfterXMillisecondsOffsetY = 0;
            mode.SpawnAfterXMillisecondsSound = "none";
            mode.SpawnAfterXMillisecondsValue = 2500;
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
            mode.XSpeed = 650f;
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
            enemy.Counters.Add("modepouncecount", 0);
            enemy.Modes.Add(mode);

            #endregion Mode_pounce
            #region Mode_fall

            mode = new EnemyMode();
            mode.ActAsCollisionTile = false;
            // fall has two exits, both naming idlewait: AfterXMilliseconds with value 2000, and
            // OnCollisionBottom further down. fall is the only mode that names a target for any
            // collision side.
            mode.AfterXMilliseconds = "idlewait";
            mode.AfterXMillisecondsValue = 2000;
            mode.AlwaysFaceLeft = false;
            mode.AlwaysFaceRad = false;
            mode.AnimationName = "attack";
            mode.HasGravity = true;
            mode.ID = "fall";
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
            mode.OnCollisionBottom = "idlewait";
            mode.OnCollisionLeft = "none";
            mode.OnCollisionRight = "none";
            mode.OnCollisionTop = "none";
            mode.OnCondition = "none";
            mode.OnConditionCounter = "none";
            mode.OnConditionOperator = "none";
            mode.OnConditionValue = 0;
            mode.OnDamaged = "none";
            mode.OnHitByRad = "";
            mode.OnHitPointPercent = "spawnCloud";
            mode.OnHitPointPercentValue = 99;
            mode.OnHitRad = "none";
            mode.OnXPixelsAwayRad = "none";
            mode.OnXPixelsAwayRadBack = true;
            mode.OnXPixelsAwayRadFront = true;
            mode.OnXPixelsAwayRadValue = 0;
            mode.OnXPixelsFromRad = "none";
            mode.OnXPixelsFromRadBack = true;
            mode.OnXPixelsFromRadFront = true;
            mode.OnXPixelsFromRadValue = 300;
            mode.OnYPixelsAwayRad = "none";
            mode.OnYPixelsAwayRadAbove = true;
            mode.OnYPixelsAwayRadBelow = true;
            mode.OnYPixelsAwayRadValue = 0;
            mode.OnYPixelsFromRad = "none";
            mode.OnYPixelsFromRadAbove = true;
            mode.OnYPixelsFromRadBelow = true;
            mode.OnYPixelsFromRadValue = 0;
            mode.SpawnAfterXMilliseconds = "none";
            mode.SpawnAfterXMillisecondsDirection = "none";
            mode.SpawnAfterXMillisecondsOffsetX = 0;
            mode.SpawnAfterXMillisecondsOffsetY = 0;
            mode.SpawnAfterXMillisecondsSound = "none";
            mode.SpawnAfterXMillisecondsValue = 2500;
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
            enemy.Counters.Add("modefallcount", 0);
            enemy.Modes.Add(mode);

            #endregion Mode_fall
            #region Mode_idlewait

            mode = new EnemyMode();
            mode.ActAsCollisionTile = false;
            // idlewait leaves only to attackPrimed, through AfterXMilliseconds. Its
            // OnXPixelsFromRad is "none" with value 0. No mode names idle as a target, so the
            // cycle returns through idlewait instead of idle.
            mode.AfterXMilliseconds = "attackPrimed";
            mode.AfterXMillisecondsValue = 2000;
            mode.AlwaysFaceLeft = false;
            mode.AlwaysFaceRad = true;
            mode.AnimationName = "attackPrep";
            mode.HasGravity = true;
            mode.ID = "idlewait";
            mode.IgnoreWorldCollisions = false;
            mode.JumpForce = 0f;
            mode.JumpInterval = 0;
            mode.JumpTime = 0;
            mode.LoopAnimation = false;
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
            mode.OnConditionOperator = "none";
            mode.OnConditionValue = 0;
            mode.OnDamaged = "none";
            mode.OnHitByRad = "";
            mode.OnHitPointPercent = "spawnCloud";
            mode.OnHitPointPercentValue = 99;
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
            mode.SpawnAfterXMillisecondsDirection = "none";
            mode.SpawnAfterXMillisecondsOffsetX = 0;
            mode.SpawnAfterXMillisecondsOffsetY = 0;
            mode.SpawnAfterXMillisecondsSound = "none";
            mode.SpawnAfterXMillisecondsValue = 2500;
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
            enemy.Counters.Add("modeidlewaitcount", 0);
            enemy.Modes.Add(mode);

            #endregion Mode_idlewait
            #region Mode_attackPrimed

            mode = new EnemyMode();
            mode.ActAsCollisionTile = false;
            // attackPrimed repeats idle's two exits to pounce (value 2000, or OnXPixelsFromRad at
            // 400), but uses its own attackPrimed animation and sets AlwaysFaceRad false. Its
            // exits close the cycle pounce, fall, idlewait, attackPrimed, pounce.
            mode.AfterXMilliseconds = "pounce";
            mode.AfterXMillisecondsValue = 2000;
            mode.AlwaysFaceLeft = false;
            mode.AlwaysFaceRad = false;
            mode.AnimationName = "attackPrimed";
            mode.HasGravity = true;
            mode.ID = "attackPrimed";
            mode.IgnoreWorldCollisions = false;
            mode.JumpForce = 0f;
            mode.JumpInterval = 0;
            mode.JumpTime = 0;
            mode.LoopAnimation = false;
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
            mode.OnConditionOperator = "none";
            mode.OnConditionValue = 0;
            mode.OnDamaged = "none";
            mode.OnHitByRad = "";
            mode.OnHitPointPercent = "spawnCloud";
            mode.OnHitPointPercentValue = 99;
            mode.OnHitRad = "none";
            mode.OnXPixelsAwayRad = "none";
            mode.OnXPixelsAwayRadBack = true;
            mode.OnXPixelsAwayRadFront = true;
            mode.OnXPixelsAwayRadValue = 0;
            mode.OnXPixelsFromRad = "pounce";
            mode.OnXPixelsFromRadBack = true;
            mode.OnXPixelsFromRadFront = true;
            mode.OnXPixelsFromRadValue = 400;
            mode.OnYPixelsAwayRad = "none";
            mode.OnYPixelsAwayRadAbove = true;
            mode.OnYPixelsAwayRadBelow = true;
            mode.OnYPixelsAwayRadValue = 0;
            mode.OnYPixelsFromRad = "none";
            mode.OnYPixelsFromRadAbove = true;
            mode.OnYPixelsFromRadBelow = true;
            mode.OnYPixelsFromRadValue = 0;
            mode.SpawnAfterXMilliseconds = "none";
            mode.SpawnAfterXMillisecondsDirection = "none";
            mode.SpawnAfterXMillisecondsOffsetX = 0;
            mode.SpawnAfterXMillisecondsOffsetY = 0;
            mode.SpawnAfterXMillisecondsSound = "none";
            mode.SpawnAfterXMillisecondsValue = 2500;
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
            enemy.Counters.Add("modeattackprimedcount", 0);
            enemy.Modes.Add(mode);

            #endregion Mode_attackPrimed
            #region Mode_spawnCloud

            mode = new EnemyMode();
            mode.ActAsCollisionTile = false;
            // spawnCloud is named only by the OnHitPointPercent triggers of the five cycle modes.
            // It moves on to happyMode with AfterXMillisecondsValue 58.
            mode.AfterXMilliseconds = "happyMode";
            mode.AfterXMillisecondsValue = 58;
            mode.AlwaysFaceLeft = false;
            mode.AlwaysFaceRad = true;
            mode.AnimationName = "idle";
            mode.HasGravity = true;
            mode.ID = "spawnCloud";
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
            mode.OnConditionOperator = "none";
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
            mode.OnXPixelsFromRadValue = 400;
            mode.OnYPixelsAwayRad = "none";
            mode.OnYPixelsAwayRadAbove = true;
            mode.OnYPixelsAwayRadBelow = true;
            mode.OnYPixelsAwayRadValue = 0;
            mode.OnYPixelsFromRad = "none";
            mode.OnYPixelsFromRadAbove = true;
            mode.OnYPixelsFromRadBelow = true;
            mode.OnYPixelsFromRadValue = 0;
            // spawnCloud is the only mode whose SpawnAfterXMilliseconds names a target,
            // "enemies:2002", with sound "jetpack". Its spawn value of 30 is lower than the mode's
            // own AfterXMillisecondsValue of 58.
            mode.SpawnAfterXMilliseconds = "enemies:2002";
            mode.SpawnAfterXMillisecondsDirection = "same";
            mode.SpawnAfterXMillisecondsOffsetX = 0;
            mode.SpawnAfterXMillisecondsOffsetY = 0;
            mode.SpawnAfterXMillisecondsSound = "jetpack";
            mode.SpawnAfterXMillisecondsValue = 30;
            mode.SpawnAfterXMillisecondsX = -1;
            mode.SpawnAfterXMillisecondsY = -1;
            mode.TurnAwayFromRad = false;
            // The invulnerable members differ between spawnCloud ("invulnerablenocollision") and
            // happyMode ("invulnerableignoreeverything"). Both are parsed case-insensitively like
            // the other members.
            mode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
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
            enemy.Counters.Add("modespawncloudcount", 0);
            enemy.Modes.Add(mode);

            #endregion Mode_spawnCloud
            #region Mode_happyMode

            mode = new EnemyMode();
            mode.ActAsCollisionTile = false;
            // happyMode's AfterXMilliseconds is "none" and every other trigger is "none" too, so
            // no string in this method leads out of it. Its 2000 value is paired with "none".
            mode.AfterXMilliseconds = "none";
            mode.AfterXMillisecondsValue = 2000;
            mode.AlwaysFaceLeft = false;
            mode.AlwaysFaceRad = true;
            mode.AnimationName = "idle";
            mode.HasGravity = true;
            mode.ID = "happyMode";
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
            mode.OnConditionOperator = "none";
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
            mode.OnXPixelsFromRadValue = 400;
            mode.OnYPixelsAwayRad = "none";
            mode.OnYPixelsAwayRadAbove = true;
            mode.OnYPixelsAwayRadBelow = true;
            mode.OnYPixelsAwayRadValue = 0;
            mode.OnYPixelsFromRad = "none";
            mode.OnYPixelsFromRadAbove = true;
            mode.OnYPixelsFromRadBelow = true;
            mode.OnYPixelsFromRadValue = 0;
            mode.SpawnAfterXMilliseconds = "none";
            mode.SpawnAfterXMillisecondsDirection = "none";
            mode.SpawnAfterXMillisecondsOffsetX = 0;
            mode.SpawnAfterXMillisecondsOffsetY = 0;
            mode.SpawnAfterXMillisecondsSound = "none";
            mode.SpawnAfterXMillisecondsValue = 2500;
            mode.SpawnAfterXMillisecondsX = -1;
            mode.SpawnAfterXMillisecondsY = -1;
            mode.TurnAwayFromRad = false;
            mode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerableignoreeverything", true);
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
            enemy.Counters.Add("modehappymodecount", 0);
            enemy.Modes.Add(mode);

            #endregion Mode_happyMode

            // No mode is marked as current in this method, so whatever chooses the fox's starting
            // mode does so outside this method.
            return enemy;
        }
    }

    #endregion Report For Duty
}
