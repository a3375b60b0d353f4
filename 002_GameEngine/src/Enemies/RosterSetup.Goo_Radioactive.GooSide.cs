/*
 * Builds two enemy definitions in code, one in GetGoo_Radioactive and one in GetGooSide. Each
 * method fills a fresh Enemy with stats, sound and effect names, then appends EnemyMode objects.
 * Those modes point at one another by ID strings in fields such as AfterXMilliseconds, OnCondition
 * and OnAnimationEnded. The methods share no state of their own, and each call builds a new Enemy
 * and a new Modes list. The GraphicsDevice argument is used only to load the spritesheet.
 */
using GameEngine.Enemies.Scrap;
using Microsoft.Xna.Framework.Graphics;
using System;
using System.Collections.Generic;

namespace GameEngine.Enemies
{
    public  static partial class RosterSetup
    {
        /// <summary>
        /// Returns an enemy with three modes, idle, move and attack, linked only by ID strings. The
        /// idle mode names "move" in AfterXMilliseconds and "attack" in OnCondition, and the move
        /// and attack modes both name "idle" in OnAnimationEnded. Idle is therefore the one mode
        /// that both others lead back to. Each call reloads the spritesheet from its XML path.
        /// </summary>
        public static Enemy GetGoo_Radioactive(GraphicsDevice graphics)
        {
            Enemy en = new Enemy();
            // The same relative path goes to the spritesheet loader and to AnimationHelper on the
            // next line. If one path is changed the other must change with it, or the frames and
            // the animation data come from different files.
            en.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\GooRadioactiveGround.xml");
            en.animationHelper = new AnimationHelper("animations\\GooRadioactiveGround.xml");
            en.OverrideWidth = -1;
            en.OverrideHeight = -1;
            en.OffsetX = 0;
            en.OffsetY = 0;
            en.DestroyOnCollion = false;
            en.DieOnCollisionWithRad = false;
            en.MaxHitPoints = 18;
            en.ShakeScreenOnDeath = false;
            en.DamagePoints = 8;
            en.TouchDamageTop = true;
            en.TouchDamageBottom = true;
            en.TouchDamageFront = true;
            en.TouchDamageBack = true;
            // Enum.Parse with ignoreCase true accepts "SmallScrap" in any letter case. It throws
            // ArgumentException while the enemy is being built if ScrapType has no member of that
            // name, so renaming the enum member means changing this string too.
            en.scrapType = (ScrapType)Enum.Parse(typeof(ScrapType), "SmallScrap", true);
            // DrainDamage and DrainDamageInterval form a pair, 2 per 200 here. GooSide below sets
            // 0 per 1000, so of the two enemies only this one has a nonzero DrainDamage.
            en.DrainDamage = 2;
            en.DrainDamageInterval = 200;
            en.CanMoveRad = false;
            en.IsBoss = false;
            en.Name = "";
            en.HasGravity = true;
            en.Mass = 5;
            // DamageSound and DeathSound hold the same strings in both methods, while DamageEffect
            // differs: "Blood" here and "ImpactDebrisDark" for GooSide.
            en.DamageEffect = "Blood";
            en.DamageSound = "damage";
            en.DeathSound = "smallDeath";
            en.SpawnOnDeath = "none";
            en.SpawnOnDeathDirection = "same";
            en.SpawnOnDeathX = -1;
            en.SpawnOnDeathY = -1;
            en.SpawnOnDeathOffsetX = 0;
            en.SpawnOnDeathOffsetY = 0;
            // Modes must be assigned before the blocks below call en.Modes.Add. List order follows
            // block order, so idle sits at index 0, move at 1 and attack at 2. Counters is not
            // assigned in this method, so a new Enemy must already carry a Counters collection, or
            // these Add calls throw NullReferenceException.
            en.Modes = new List<EnemyMode>();
            // Both methods add these four counter keys, in this order, before any mode. Each mode
            // block then adds one more key, built as "mode" plus its ID plus "count", for example
            // modeidlecount for ID "idle".
            en.Counters.Add("jumpcount", 0);
            en.Counters.Add("hitradcount", 0);
            en.Counters.Add("hitbyradcount", 0);
            en.Counters.Add("spawnedenemycount", 0);
            {
                // Each mode sits in its own brace block, so the local name mode can be declared
                // again in every block. Nothing passes from one block to the next except what is
                // added to en.
                EnemyMode mode = new EnemyMode();
                mode.ActAsCollisionTile = false;
                // AfterXMilliseconds holds a mode ID, here "move", which is the ID of the second
                // block, and AfterXMillisecondsValue sits beside it: 300 here, against 1000 in
                // GooSide's idle mode. The move mode's animation is "moveLeft", not "move", so
                // this field matches mode IDs, not animation names.
                mode.AfterXMilliseconds = "move";
                mode.AfterXMillisecondsValue = 300;
                mode.AlwaysFaceLeft = false;
                mode.AlwaysFaceRad = false;
                mode.AnimationName = "idle";
                mode.HasGravity = true;
                mode.ID = "idle";
                mode.IgnoreWorldCollisions = false;
                mode.JumpForce = 0;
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
                // OnCondition carries "attack", the ID of the third block. Together with
                // OnConditionCounter, OnConditionOperator and OnConditionValue it forms one
                // condition. With "greater than" and 2, an integer counter meets it from 3 upward.
                mode.OnCondition = "attack";
                mode.OnConditionCounter = "moveCount";
                mode.OnConditionOperator = "greater than";
                mode.OnConditionValue = 2;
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
                // This uses the same case-insensitive Enum.Parse as scrapType and throws on an
                // unknown name. Every mode in both methods parses "vulnerable".
                mode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
                mode.XFollowRad = false;
                mode.XReverseAtEdge = true;
                mode.XReverseAtScreenEdge = false;
                mode.XReverseOnCollision = true;
                mode.XReverseOnDamage = false;
                mode.XReverseOnHitRad = false;
                mode.XSinPeriod = 0;
                mode.XSinRadius = 0;
                mode.XSpeed = 0;
                mode.XSpeedMax = 0;
                mode.YFollowRad = false;
                mode.YReverseAtEdge = false;
                mode.YReverseAtScreenEdge = false;
                mode.YReverseOnCollision = false;
                mode.YReverseOnDamage = false;
                mode.YReverseOnHitRad = false;
                mode.YSinPeriod = 0;
                mode.YSinRadius = 0;
                mode.YSpeed = 0;
                mode.YSpeedMax = 0;
                mode.AlwaysFaceRight = false;
                // IsLightSource is true in all three modes of this enemy and false in both GooSide
                // modes.
                mode.IsLightSource = true;
                // This key matches the ID "idle" under the "mode" plus ID plus "count" pattern
                // that every block here follows. If mode.ID changes, this key changes with it.
                en.Counters.Add("modeidlecount", 0);
                en.Modes.Add(mode);
            }
            {
                // In the move mode AfterXMilliseconds is "none", so its timer field names no next
                // mode. The way back to idle is OnAnimationEnded "idle". Its AnimationName
                // "moveLeft" differs from its ID "move", which shows that mode IDs and animation
                // names are set independently.
                EnemyMode mode = new EnemyMode();
                mode.ActAsCollisionTile = false;
                mode.AfterXMilliseconds = "none";
                mode.AfterXMillisecondsValue = 10001000;
                mode.AlwaysFaceLeft = false;
                mode.AlwaysFaceRad = false;
                mode.AnimationName = "moveLeft";
                mode.HasGravity = true;
                mode.ID = "move";
                mode.IgnoreWorldCollisions = false;
                mode.JumpForce = 0;
                mode.JumpInterval = 0;
                mode.JumpTime = 0;
                mode.LoopAnimation = true;
                mode.MoveToDoneMode = "none";
                mode.MoveToMilliseconds = 1000;
                mode.MoveToX = -1;
                mode.MoveToY = -1;
                mode.OnAnimationEnded = "idle";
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
                mode.XSinPeriod = 0;
                mode.XSinRadius = 0;
                mode.XSpeed = 12;
                mode.XSpeedMax = 0.3F;
                mode.YFollowRad = false;
                mode.YReverseAtEdge = false;
                mode.YReverseAtScreenEdge = false;
                mode.YReverseOnCollision = false;
                mode.YReverseOnDamage = false;
                mode.YReverseOnHitRad = false;
                mode.YSinPeriod = 0;
                mode.YSinRadius = 0;
                mode.YSpeed = 0;
                mode.YSpeedMax = 0;
                mode.AlwaysFaceRight = false;
                mode.IsLightSource = true;
                // This is the second per-mode key, matching ID "move" under the same pattern.
                en.Counters.Add("modemovecount", 0);
                en.Modes.Add(mode);
            }
            {
                EnemyMode mode = new EnemyMode();
                mode.ActAsCollisionTile = false;
                mode.AfterXMilliseconds = "none";
                mode.AfterXMillisecondsValue = 2500;
                mode.AlwaysFaceLeft = false;
                mode.AlwaysFaceRad = false;
                mode.AnimationName = "attack";
                mode.HasGravity = true;
                mode.ID = "attack";
                mode.IgnoreWorldCollisions = false;
                mode.JumpForce = 0;
                mode.JumpInterval = 0;
                mode.JumpTime = 0;
                mode.LoopAnimation = true;
                mode.MoveToDoneMode = "none";
                mode.MoveToMilliseconds = 1000;
                mode.MoveToX = -1;
                mode.MoveToY = -1;
                // Like the move mode, the attack mode names "idle" in OnAnimationEnded and "none"
                // in AfterXMilliseconds, so both non-idle modes return to idle the same way.
                mode.OnAnimationEnded = "idle";
                mode.OnCollisionBottom = "none";
                mode.OnCollisionLeft = "none";
                mode.OnCollisionRight = "none";
                mode.OnCollisionTop = "none";
                mode.OnCondition = "none";
                mode.OnConditionCounter = "none";
                mode.OnConditionOperator = "none";
                mode.OnConditionValue = 4;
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
                // This is the only mode in either method whose SpawnAfterXMilliseconds is
                // something other than "none". Its Value 750, Sound "beep3", Direction "same" and
                // zero offsets all belong to that spawn setting. X and Y stay -1 as in every other
                // mode.
                mode.SpawnAfterXMilliseconds = "enemies:18";
                mode.SpawnAfterXMillisecondsDirection = "same";
                mode.SpawnAfterXMillisecondsOffsetX = 0;
                mode.SpawnAfterXMillisecondsOffsetY = 0;
                mode.SpawnAfterXMillisecondsSound = "beep3";
                mode.SpawnAfterXMillisecondsValue = 750;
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
                mode.XSinPeriod = 0;
                mode.XSinRadius = 0;
                mode.XSpeed = 0;
                mode.XSpeedMax = 0;
                mode.YFollowRad = false;
                mode.YReverseAtEdge = false;
                mode.YReverseAtScreenEdge = false;
                mode.YReverseOnCollision = false;
                mode.YReverseOnDamage = false;
                mode.YReverseOnHitRad = false;
                mode.YSinPeriod = 0;
                mode.YSinRadius = 0;
                mode.YSpeed = 0;
                mode.YSpeedMax = 0;
                mode.AlwaysFaceRight = false;
                mode.IsLightSource = true;
                // This is the third per-mode key, for ID "attack". After it the enemy holds seven
                // counter keys: the four shared ones plus one per mode.
                en.Counters.Add("modeattackcount", 0);
                en.Modes.Add(mode);
            }
            // The returned Enemy holds three modes in a Modes list created in this call.
            return en;
        }

        /// <summary>
        /// Builds an enemy with the same layout but only two modes, idle and move, in a loop. Idle
        /// names "move" in AfterXMilliseconds with a value of 1000, and move names "idle" in
        /// OnAnimationEnded. No mode here names an attack mode or any OnCondition target, and
        /// gravity is off both on the enemy and in each mode.
        /// </summary>
        public static Enemy GetGooSide(GraphicsDevice graphics)
        {
            Enemy en = new Enemy();
            // As in the other method, the spritesheet loader and AnimationHelper take the same
            // path, and the two must stay in step.
            en.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\GooSide.xml");
            en.animationHelper = new AnimationHelper("animations\\GooSide.xml");
            en.OverrideWidth = -1;
            en.OverrideHeight = -1;
            en.OffsetX = 0;
            en.OffsetY = 0;
            en.DestroyOnCollion = false;
            en.DieOnCollisionWithRad = false;
            en.MaxHitPoints = 1;
            en.ShakeScreenOnDeath = false;
            en.DamagePoints = 1;
            en.TouchDamageTop = true;
            en.TouchDamageBottom = true;
            en.TouchDamageFront = true;
            en.TouchDamageBack = true;
            // "None" goes through the same case-insensitive Enum.Parse and must exist as a
            // ScrapType member, or this call throws.
            en.scrapType = (ScrapType)Enum.Parse(typeof(ScrapType), "None", true);
            en.DrainDamage = 0;
            en.DrainDamageInterval = 1000;
            en.CanMoveRad = false;
            en.IsBoss = false;
            en.Name = "";
            // HasGravity is false here and again in both modes below, unlike the other enemy,
            // where all three levels set it true.
            en.HasGravity = false;
            en.Mass = 16;
            en.DamageEffect = "ImpactDebrisDark";
            en.DamageSound = "damage";
            en.DeathSound = "smallDeath";
            en.SpawnOnDeath = "none";
            en.SpawnOnDeathDirection = "same";
            en.SpawnOnDeathX = -1;
            en.SpawnOnDeathY = -1;
            en.SpawnOnDeathOffsetX = 0;
            en.SpawnOnDeathOffsetY = 0;
            en.Modes = new List<EnemyMode>();
            en.Counters.Add("jumpcount", 0);
            en.Counters.Add("hitradcount", 0);
            en.Counters.Add("hitbyradcount", 0);
            // These are the same four shared keys, in the same order, as in GetGoo_Radioactive,
            // added before the per-mode keys.
            en.Counters.Add("spawnedenemycount", 0);
            {
                EnemyMode mode = new EnemyMode();
                mode.ActAsCollisionTile = false;
                mode.AfterXMilliseconds = "move";
                mode.AfterXMillisecondsValue = 1000;
                mode.AlwaysFaceLeft = false;
                mode.AlwaysFaceRad = false;
                mode.AnimationName = "idle";
                mode.HasGravity = false;
                mode.ID = "idle";
                mode.IgnoreWorldCollisions = false;
                mode.JumpForce = 0;
                mode.JumpInterval = 0;
                mode.JumpTime = 0;
                // LoopAnimation is false in both modes of this enemy, while all three modes of the
                // other enemy set it true.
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
                mode.OnConditionOperator = "greater than";
                mode.OnConditionValue = 0;
                mode.OnDamaged = "none";
                mode.OnHitByRad = "";
                mode.OnHitPointPercent = "none";
                mode.OnHitPointPercentValue = 0;
                mode.OnHitRad = "none";
                mode.OnXPixelsAwayRad = "none";
                // The Back, Front, Above and Below flags are all false in this enemy, whereas the
                // other enemy sets them true. In every mode of both methods their triggers are set
                // to "none".
                mode.OnXPixelsAwayRadBack = false;
                mode.OnXPixelsAwayRadFront = false;
                mode.OnXPixelsAwayRadValue = 0;
                mode.OnXPixelsFromRad = "none";
                mode.OnXPixelsFromRadBack = false;
                mode.OnXPixelsFromRadFront = false;
                mode.OnXPixelsFromRadValue = 0;
                mode.OnYPixelsAwayRad = "none";
                mode.OnYPixelsAwayRadAbove = false;
                mode.OnYPixelsAwayRadBelow = false;
                mode.OnYPixelsAwayRadValue = 0;
                mode.OnYPixelsFromRad = "none";
                mode.OnYPixelsFromRadAbove = false;
                mode.OnYPixelsFromRadBelow = false;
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
                mode.XReverseAtEdge = false;
                mode.XReverseAtScreenEdge = false;
                mode.XReverseOnCollision = false;
                mode.XReverseOnDamage = false;
                mode.XReverseOnHitRad = false;
                mode.XSinPeriod = 0;
                mode.XSinRadius = 0;
                mode.XSpeed = 0;
                mode.XSpeedMax = 0;
                mode.YFollowRad = false;
                // Only Y reversal flags are turned on in this enemy. The idle mode sets
                // YReverseAtEdge and YReverseOnCollision, and the move mode sets only
                // YReverseOnCollision. Every X reversal flag is false here, which is the reverse
                // of the other enemy's idle and attack modes.
                mode.YReverseAtEdge = true;
                mode.YReverseAtScreenEdge = false;
                mode.YReverseOnCollision = true;
                mode.YReverseOnDamage = false;
                mode.YReverseOnHitRad = false;
                mode.YSinPeriod = 0;
                mode.YSinRadius = 0;
                mode.YSpeed = 0;
                mode.YSpeedMax = 0;
                mode.AlwaysFaceRight = false;
                mode.IsLightSource = false;
                // This is the first per-mode key, following the same "mode" plus ID plus "count"
                // pattern.
                en.Counters.Add("modeidlecount", 0);
                en.Modes.Add(mode);
            }
            {
                EnemyMode mode = new EnemyMode();
                mode.ActAsCollisionTile = false;
                mode.AfterXMilliseconds = "none";
                mode.AfterXMillisecondsValue = 1000;
                mode.AlwaysFaceLeft = false;
                mode.AlwaysFaceRad = false;
                mode.AnimationName = "move";
                mode.HasGravity = false;
                mode.ID = "move";
                mode.IgnoreWorldCollisions = false;
                mode.JumpForce = 0;
                mode.JumpInterval = 0;
                mode.JumpTime = 0;
                mode.LoopAnimation = false;
                mode.MoveToDoneMode = "none";
                mode.MoveToMilliseconds = 1000;
                mode.MoveToX = -1;
                mode.MoveToY = -1;
                // The move mode returns to idle through OnAnimationEnded, and its timer field
                // stays "none". The idle timer and this field together close the two-mode loop.
                mode.OnAnimationEnded = "idle";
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
                mode.OnXPixelsAwayRadBack = false;
                mode.OnXPixelsAwayRadFront = false;
                mode.OnXPixelsAwayRadValue = 0;
                mode.OnXPixelsFromRad = "none";
                mode.OnXPixelsFromRadBack = false;
                mode.OnXPixelsFromRadFront = false;
                mode.OnXPixelsFromRadValue = 0;
                mode.OnYPixelsAwayRad = "none";
                mode.OnYPixelsAwayRadAbove = false;
                mode.OnYPixelsAwayRadBelow = false;
                mode.OnYPixelsAwayRadValue = 0;
                mode.OnYPixelsFromRad = "none";
                mode.OnYPixelsFromRadAbove = false;
                mode.OnYPixelsFromRadBelow = false;
                mode.OnYPixelsFromRadValue = 0;
                mode.SpawnAfterXMilliseconds = "none";
                mode.SpawnAfterXMillisecondsDirection = "none";
                mode.SpawnAfterXMillisecondsOffsetX = 0;
                mode.SpawnAfterXMillisecondsOffsetY = 0;
                mode.SpawnAfterXMillisecondsSound = "none";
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
                mode.XSinPeriod = 0;
                mode.XSinRadius = 0;
                mode.XSpeed = 0;
                mode.XSpeedMax = 0;
                mode.YFollowRad = false;
                mode.YReverseAtEdge = false;
                mode.YReverseAtScreenEdge = false;
                mode.YReverseOnCollision = true;
                mode.YReverseOnDamage = false;
                mode.YReverseOnHitRad = false;
                mode.YSinPeriod = 0;
                mode.YSinRadius = 0;
                // YSpeed of -1 is the only nonzero speed field in this method. XSpeed, XSpeedMax
                // and YSpeedMax stay 0, and both sine radii and periods are 0.
                mode.YSpeed = -1;
                mode.YSpeedMax = 0;
                mode.AlwaysFaceRight = false;
                mode.IsLightSource = false;
                // This second per-mode key matches ID "move", leaving six counter keys in total
                // for this enemy.
                en.Counters.Add("modemovecount", 0);
                en.Modes.Add(mode);
            }
            // The returned Enemy holds two modes, with idle at index 0 and move at index 1.
            return en;
        }
    }
}
