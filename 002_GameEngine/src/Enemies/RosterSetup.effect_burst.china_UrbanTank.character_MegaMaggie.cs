/*
 * Builds enemy definitions entirely in code. Each public static method creates a new Enemy and
 * sets its body-level fields: sprite sheet, hit points, touch damage, scrap, sounds and
 * spawn-on-death data. It then adds the same four counters every method here adds, builds
 * EnemyMode objects and appends them to a fresh Modes list, each preceded by a counter whose key
 * embeds that mode's ID. Modes refer to one another only through string fields whose values equal
 * the ID of another mode built in the same method, so each Modes list is a small state graph
 * written as text. The GraphicsDevice argument is used only to load the sprite sheet, the methods
 * store nothing between calls, and every call returns a separate Enemy with its own Modes list.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;
using GameEngine.Enemies;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
        /// <summary>
        /// Returns a gravity-free, one-hit-point enemy with two modes, "idle" and "dead". In "idle"
        /// the only transition field holding something other than "none" is OnAnimationEnded, which
        /// names "dead". The "dead" mode names no further mode.
        /// </summary>
        public static Enemy Geteffect_burst(GraphicsDevice graphics)
        {
            // enemy.Counters is used below without being assigned here, so this code depends on a
            // new Enemy already holding a usable Counters collection, whereas Modes is assigned
            // explicitly further down.
            Enemy enemy = new Enemy();
            // The same path literal goes to both the sprite sheet loader and AnimationHelper, so
            // changing one without the other would make the two read different files. The doubled
            // backslash is a C# escape, so the actual path contains a single backslash.
            enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\effect_burst.xml");
            enemy.animationHelper = new AnimationHelper("animations\\effect_burst.xml", "");
            // OverrideWidth, OverrideHeight, SpawnOnDeathX/Y and every mode's MoveToX/MoveToY are
            // -1 in all three methods of this file, so copying a block between methods keeps these
            // fields consistent.
            enemy.OverrideWidth = -1;
            enemy.OverrideHeight = -1;
            enemy.OffsetX = (int)0;
            enemy.OffsetY = (int)0;
            enemy.DestroyOnCollion = false;
            enemy.DieOnCollisionWithRad = false;
            // One hit point and one damage point, with touch damage enabled on all four sides set
            // just below.
            enemy.MaxHitPoints = (int)1;
            enemy.ShakeScreenOnDeath = false;
            enemy.DamagePoints = (int)1;
            enemy.TouchDamageTop = true;
            enemy.TouchDamageBottom = true;
            enemy.TouchDamageFront = true;
            enemy.TouchDamageBack = true;
            // Enum.Parse with ignoreCase true matches "None" against Scrap.ScrapType members
            // regardless of letter case. Text that names no member throws ArgumentException only
            // when this method runs, because the compiler never checks the string.
            enemy.scrapType = (Scrap.ScrapType)Enum.Parse(typeof(Scrap.ScrapType), "None", true);
            enemy.DrainDamage = (int)0;
            enemy.DrainDamageInterval = (int)1000;
            enemy.CanMoveRad = false;
            enemy.IsBoss = false;
            enemy.Name = "";
            enemy.HasGravity = false;
            // Mass is 16.0 in all three methods even though this enemy's HasGravity is false.
            enemy.Mass = (float)16.0;
            // DamageEffect and the sound fields are stored as plain text and resolved nowhere in
            // this method, so a misspelled name raises no error here.
            enemy.DamageEffect = "ImpactDebrisLight";
            enemy.DamageSound = "damage";
            // "None" here and "none" on SpawnOnDeath differ in case. These are plain strings
            // rather than Enum.Parse input, so the case-insensitive matching used for the enum
            // fields does not apply to them in this method.
            enemy.DeathSound = "None";
            enemy.SpawnOnDeath = "none";
            enemy.SpawnOnDeathDirection = "same";
            enemy.SpawnOnDeathX = (int)-1;
            enemy.SpawnOnDeathY = (int)-1;
            enemy.SpawnOnDeathOffsetX = (int)0;
            enemy.SpawnOnDeathOffsetY = (int)0;
            // Modes is a new list per call and its order is the order of the Add calls below:
            // "idle" ends up at index 0 and "dead" at index 1.
            enemy.Modes = new List<EnemyMode>();
            // These four counter keys are added, each with value zero, in every method here before
            // any mode-specific counter, so all three enemies start with the same four entries.
            enemy.Counters.Add("jumpcount", 0);
            enemy.Counters.Add("hitradcount", 0);
            enemy.Counters.Add("hitbyradcount", 0);
            enemy.Counters.Add("spawnedenemycount", 0);

            // First mode, "idle": no movement, no gravity, no looping, and a single onward link
            // through OnAnimationEnded.
            EnemyMode enemyMode0 = new EnemyMode();
            enemyMode0.ActAsCollisionTile = false;
            enemyMode0.AfterXMilliseconds = "none";
            enemyMode0.AfterXMillisecondsValue = (int)1000;
            enemyMode0.AlwaysFaceLeft = false;
            enemyMode0.AlwaysFaceRad = false;
            // AnimationName and ID are separate fields that here carry the same text. Renaming the
            // ID does not change which animation is named, and the other way round.
            enemyMode0.AnimationName = "idle";
            enemyMode0.HasGravity = false;
            enemyMode0.ID = "idle";
            enemyMode0.IgnoreWorldCollisions = false;
            enemyMode0.JumpForce = (float)0.0;
            enemyMode0.JumpInterval = (int)0;
            enemyMode0.JumpTime = (int)0;
            // With LoopAnimation false this mode's animation is not set to repeat, and
            // OnAnimationEnded below is its only field naming another mode.
            enemyMode0.LoopAnimation = false;
            enemyMode0.MoveToDoneMode = "none";
            enemyMode0.MoveToMilliseconds = (int)1000;
            enemyMode0.MoveToX = (int)-1;
            enemyMode0.MoveToY = (int)-1;
            // "dead" equals enemyMode1.ID further down. Renaming that mode's ID without updating
            // this string leaves the reference pointing at no mode built in this method.
            enemyMode0.OnAnimationEnded = "dead";
            enemyMode0.OnCollisionBottom = "none";
            enemyMode0.OnCollisionLeft = "none";
            enemyMode0.OnCollisionRight = "none";
            enemyMode0.OnCollisionTop = "none";
            enemyMode0.OnCondition = "none";
            enemyMode0.OnConditionCounter = "none";
            // The operator is "greater than" while OnCondition and OnConditionCounter are both
            // "none". The "dead" mode below sets the operator to "none" instead.
            enemyMode0.OnConditionOperator = "greater than";
            enemyMode0.OnConditionValue = (int)0;
            enemyMode0.OnDamaged = "none";
            enemyMode0.OnHitByRad = "";
            enemyMode0.OnHitPointPercent = "none";
            enemyMode0.OnHitPointPercentValue = (int)0;
            enemyMode0.OnHitRad = "none";
            enemyMode0.OnXPixelsAwayRad = "none";
            enemyMode0.OnXPixelsAwayRadBack = true;
            enemyMode0.OnXPixelsAwayRadFront = true;
            enemyMode0.OnXPixelsAwayRadValue = (int)0;
            enemyMode0.OnXPixelsFromRad = "none";
            enemyMode0.OnXPixelsFromRadBack = true;
            enemyMode0.OnXPixelsFromRadFront = true;
            enemyMode0.OnXPixelsFromRadValue = (int)0;
            enemyMode0.OnYPixelsAwayRad = "none";
            enemyMode0.OnYPixelsAwayRadAbove = true;
            enemyMode0.OnYPixelsAwayRadBelow = true;
            enemyMode0.OnYPixelsAwayRadValue = (int)0;
            enemyMode0.OnYPixelsFromRad = "none";
            enemyMode0.OnYPixelsFromRadAbove = true;
            enemyMode0.OnYPixelsFromRadBelow = true;
            enemyMode0.OnYPixelsFromRadValue = (int)0;
            enemyMode0.SpawnAfterXMilliseconds = "none";
            enemyMode0.SpawnAfterXMillisecondsDirection = "same";
            enemyMode0.SpawnAfterXMillisecondsOffsetX = (int)0;
            enemyMode0.SpawnAfterXMillisecondsOffsetY = (int)0;
            enemyMode0.SpawnAfterXMillisecondsSound = "None";
            // The spawn interval is filled in (180) while SpawnAfterXMilliseconds itself is
            // "none", so no spawn target is named for this mode.
            enemyMode0.SpawnAfterXMillisecondsValue = (int)180;
            enemyMode0.SpawnAfterXMillisecondsX = (int)-1;
            enemyMode0.SpawnAfterXMillisecondsY = (int)-1;
            enemyMode0.TurnAwayFromRad = false;
            // Case-insensitive parse of "vulnerable" into EnemyVulnerability. A spelling with no
            // matching member throws ArgumentException when the enemy is built.
            enemyMode0.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            enemyMode0.XFollowRad = false;
            enemyMode0.XReverseAtEdge = false;
            enemyMode0.XReverseAtScreenEdge = false;
            enemyMode0.XReverseOnCollision = false;
            enemyMode0.XReverseOnDamage = false;
            enemyMode0.XReverseOnHitRad = false;
            enemyMode0.XSinPeriod = (float)0.0;
            enemyMode0.XSinRadius = (float)0.0;
            enemyMode0.XSpeed = (float)0.0;
            enemyMode0.XSpeedMax = (float)0.0;
            enemyMode0.YFollowRad = false;
            enemyMode0.YReverseAtEdge = false;
            enemyMode0.YReverseAtScreenEdge = false;
            enemyMode0.YReverseOnCollision = false;
            enemyMode0.YReverseOnDamage = false;
            enemyMode0.YReverseOnHitRad = false;
            enemyMode0.YSinPeriod = (float)0.0;
            enemyMode0.YSinRadius = (float)0.0;
            enemyMode0.YSpeed = (float)0.0;
            enemyMode0.YSpeedMax = (float)0.0;
            enemyMode0.AlwaysFaceRight = false;
            enemyMode0.IsLightSource = false;
            // The key is a literal made of "mode", the ID "idle" and "count". It is not computed
            // from enemyMode0.ID, so renaming the mode needs a matching edit here.
            enemy.Counters.Add("modeidlecount", 0);
            // Appended after its counter, so this mode sits at index 0 of Modes.
            enemy.Modes.Add(enemyMode0);

            // Second mode, "dead": every transition field and the spawn field are "none", so no
            // path leads out of it among the modes built here.
            EnemyMode enemyMode1 = new EnemyMode();
            enemyMode1.ActAsCollisionTile = false;
            enemyMode1.AfterXMilliseconds = "none";
            enemyMode1.AfterXMillisecondsValue = (int)1000;
            enemyMode1.AlwaysFaceLeft = false;
            enemyMode1.AlwaysFaceRad = false;
            enemyMode1.AnimationName = "dead";
            enemyMode1.HasGravity = false;
            enemyMode1.ID = "dead";
            enemyMode1.IgnoreWorldCollisions = false;
            enemyMode1.JumpForce = (float)0.0;
            enemyMode1.JumpInterval = (int)0;
            enemyMode1.JumpTime = (int)0;
            enemyMode1.LoopAnimation = false;
            enemyMode1.MoveToDoneMode = "none";
            enemyMode1.MoveToMilliseconds = (int)1000;
            enemyMode1.MoveToX = (int)-1;
            enemyMode1.MoveToY = (int)-1;
            enemyMode1.OnAnimationEnded = "none";
            enemyMode1.OnCollisionBottom = "none";
            enemyMode1.OnCollisionLeft = "none";
            enemyMode1.OnCollisionRight = "none";
            enemyMode1.OnCollisionTop = "none";
            enemyMode1.OnCondition = "none";
            enemyMode1.OnConditionCounter = "none";
            // Unlike "idle", the condition operator here is "none".
            enemyMode1.OnConditionOperator = "none";
            enemyMode1.OnConditionValue = (int)0;
            enemyMode1.OnDamaged = "none";
            enemyMode1.OnHitByRad = "";
            enemyMode1.OnHitPointPercent = "none";
            enemyMode1.OnHitPointPercentValue = (int)0;
            enemyMode1.OnHitRad = "none";
            enemyMode1.OnXPixelsAwayRad = "none";
            enemyMode1.OnXPixelsAwayRadBack = true;
            enemyMode1.OnXPixelsAwayRadFront = true;
            enemyMode1.OnXPixelsAwayRadValue = (int)0;
            enemyMode1.OnXPixelsFromRad = "none";
            enemyMode1.OnXPixelsFromRadBack = true;
            enemyMode1.OnXPixelsFromRadFront = true;
            enemyMode1.OnXPixelsFromRadValue = (int)0;
            enemyMode1.OnYPixelsAwayRad = "none";
            enemyMode1.OnYPixelsAwayRadAbove = true;
            enemyMode1.OnYPixelsAwayRadBelow = true;
            enemyMode1.OnYPixelsAwayRadValue = (int)0;
            enemyMode1.OnYPixelsFromRad = "none";
            enemyMode1.OnYPixelsFromRadAbove = true;
            enemyMode1.OnYPixelsFromRadBelow = true;
            enemyMode1.OnYPixelsFromRadValue = (int)0;
            enemyMode1.SpawnAfterXMilliseconds = "none";
            // Direction and sound use "none" here, while "idle" uses "same" and "None". Each
            // mode's fields are set independently with no shared defaults.
            enemyMode1.SpawnAfterXMillisecondsDirection = "none";
            enemyMode1.SpawnAfterXMillisecondsOffsetX = (int)0;
            enemyMode1.SpawnAfterXMillisecondsOffsetY = (int)0;
            enemyMode1.SpawnAfterXMillisecondsSound = "none";
            enemyMode1.SpawnAfterXMillisecondsValue = (int)180;
            enemyMode1.SpawnAfterXMillisecondsX = (int)-1;
            enemyMode1.SpawnAfterXMillisecondsY = (int)-1;
            enemyMode1.TurnAwayFromRad = false;
            enemyMode1.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            enemyMode1.XFollowRad = false;
            enemyMode1.XReverseAtEdge = false;
            enemyMode1.XReverseAtScreenEdge = false;
            enemyMode1.XReverseOnCollision = false;
            enemyMode1.XReverseOnDamage = false;
            enemyMode1.XReverseOnHitRad = false;
            enemyMode1.XSinPeriod = (float)0.0;
            enemyMode1.XSinRadius = (float)0.0;
            enemyMode1.XSpeed = (float)0.0;
            enemyMode1.XSpeedMax = (float)0.0;
            enemyMode1.YFollowRad = false;
            enemyMode1.YReverseAtEdge = false;
            enemyMode1.YReverseAtScreenEdge = false;
            enemyMode1.YReverseOnCollision = false;
            enemyMode1.YReverseOnDamage = false;
            enemyMode1.YReverseOnHitRad = false;
            enemyMode1.YSinPeriod = (float)0.0;
            enemyMode1.YSinRadius = (float)0.0;
            enemyMode1.YSpeed = (float)0.0;
            enemyMode1.YSpeedMax = (float)0.0;
            enemyMode1.AlwaysFaceRight = false;
            enemyMode1.IsLightSource = false;
            // The key follows the same "mode" + ID + "count" pattern, here for "dead".
            enemy.Counters.Add("modedeadcount", 0);
            // Appended second, so "dead" is at index 1, matching the ID that "idle" refers to.
            enemy.Modes.Add(enemyMode1);

            // The caller gets a fully populated Enemy; nothing further is set up after this return
            // in this method.
            return enemy;
        }
        /// <summary>
        /// Returns a gravity-bound enemy with 24 hit points and three modes, "drive", "jump" and
        /// "shoot". Every mode-name string in them names one of those three IDs: "drive" leads to
        /// "jump" or "shoot", "jump" leads only to "shoot", and "shoot" leads back to "drive" or to
        /// "jump".
        /// </summary>
        public static Enemy Getchina_UrbanTank(GraphicsDevice graphics)
        {
            Enemy enemy = new Enemy();
            // Both loaders read the same XML file, as in the other methods, so the path must be
            // edited in both places together.
            enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\china_urbanTank.xml");
            enemy.animationHelper = new AnimationHelper("animations\\china_urbanTank.xml", "");
            enemy.OverrideWidth = -1;
            enemy.OverrideHeight = -1;
            enemy.OffsetX = (int)0;
            enemy.OffsetY = (int)0;
            enemy.DestroyOnCollion = false;
            enemy.DieOnCollisionWithRad = false;
            // 24 hit points, compared with 1 for the other two enemies in this file.
            enemy.MaxHitPoints = (int)24;
            enemy.ShakeScreenOnDeath = false;
            enemy.DamagePoints = (int)1;
            enemy.TouchDamageTop = true;
            enemy.TouchDamageBottom = true;
            enemy.TouchDamageFront = true;
            enemy.TouchDamageBack = true;
            // "LargeScrap" goes through the same case-insensitive Enum.Parse as "None" above and
            // throws if Scrap.ScrapType has no such member.
            enemy.scrapType = (Scrap.ScrapType)Enum.Parse(typeof(Scrap.ScrapType), "LargeScrap", true);
            enemy.DrainDamage = (int)0;
            enemy.DrainDamageInterval = (int)1000;
            enemy.CanMoveRad = false;
            enemy.IsBoss = false;
            enemy.Name = "";
            // Gravity is on at the enemy level and in each of its three modes.
            enemy.HasGravity = true;
            enemy.Mass = (float)16.0;
            enemy.DamageEffect = "ImpactSmokeA";
            enemy.DamageSound = "damage";
            // Death sound "bigDeath", while the effect enemy above uses "None".
            enemy.DeathSound = "bigDeath";
            // The spawn-on-death value is kept as an opaque string of the same "enemies:" form as
            // the spawn field of the "shoot" mode; this method does not interpret it.
            enemy.SpawnOnDeath = "enemies:2002";
            enemy.SpawnOnDeathDirection = "same";
            enemy.SpawnOnDeathX = (int)-1;
            enemy.SpawnOnDeathY = (int)-1;
            enemy.SpawnOnDeathOffsetX = (int)0;
            enemy.SpawnOnDeathOffsetY = (int)0;
            enemy.Modes = new List<EnemyMode>();
            enemy.Counters.Add("jumpcount", 0);
            enemy.Counters.Add("hitradcount", 0);
            enemy.Counters.Add("hitbyradcount", 0);
            enemy.Counters.Add("spawnedenemycount", 0);

            // First mode, "drive", at index 0. It looping-animates, moves on X, and has four
            // fields that lead to other modes.
            EnemyMode enemyMode0 = new EnemyMode();
            enemyMode0.ActAsCollisionTile = false;
            // After the 2000 value elapses this names "jump", the ID of enemyMode1.
            enemyMode0.AfterXMilliseconds = "jump";
            enemyMode0.AfterXMillisecondsValue = (int)2000;
            enemyMode0.AlwaysFaceLeft = false;
            enemyMode0.AlwaysFaceRad = false;
            enemyMode0.AnimationName = "drive";
            enemyMode0.HasGravity = true;
            enemyMode0.ID = "drive";
            enemyMode0.IgnoreWorldCollisions = false;
            enemyMode0.JumpForce = (float)0.0;
            enemyMode0.JumpInterval = (int)0;
            enemyMode0.JumpTime = (int)0;
            // "drive", "jump" and "shoot" all set LoopAnimation true, unlike both modes of the
            // effect enemy.
            enemyMode0.LoopAnimation = true;
            enemyMode0.MoveToDoneMode = "none";
            enemyMode0.MoveToMilliseconds = (int)1000;
            enemyMode0.MoveToX = (int)-1;
            enemyMode0.MoveToY = (int)-1;
            enemyMode0.OnAnimationEnded = "none";
            enemyMode0.OnCollisionBottom = "none";
            enemyMode0.OnCollisionLeft = "none";
            enemyMode0.OnCollisionRight = "none";
            enemyMode0.OnCollisionTop = "none";
            enemyMode0.OnCondition = "none";
            enemyMode0.OnConditionCounter = "none";
            enemyMode0.OnConditionOperator = "greater than";
            enemyMode0.OnConditionValue = (int)0;
            // Both OnDamaged and OnHitRad name "jump", the same pair of links that "shoot" sets
            // further down.
            enemyMode0.OnDamaged = "jump";
            enemyMode0.OnHitByRad = "";
            enemyMode0.OnHitPointPercent = "none";
            enemyMode0.OnHitPointPercentValue = (int)0;
            enemyMode0.OnHitRad = "jump";
            // Links to "shoot" with a threshold of 450. "jump" uses the same 450, while "shoot"
            // links back through OnXPixelsFromRad with 300, so the two thresholds differ by 150.
            enemyMode0.OnXPixelsAwayRad = "shoot";
            enemyMode0.OnXPixelsAwayRadBack = true;
            enemyMode0.OnXPixelsAwayRadFront = true;
            enemyMode0.OnXPixelsAwayRadValue = (int)450;
            enemyMode0.OnXPixelsFromRad = "none";
            enemyMode0.OnXPixelsFromRadBack = true;
            enemyMode0.OnXPixelsFromRadFront = true;
            enemyMode0.OnXPixelsFromRadValue = (int)0;
            enemyMode0.OnYPixelsAwayRad = "none";
            enemyMode0.OnYPixelsAwayRadAbove = true;
            enemyMode0.OnYPixelsAwayRadBelow = true;
            enemyMode0.OnYPixelsAwayRadValue = (int)0;
            enemyMode0.OnYPixelsFromRad = "none";
            enemyMode0.OnYPixelsFromRadAbove = true;
            enemyMode0.OnYPixelsFromRadBelow = true;
            enemyMode0.OnYPixelsFromRadValue = (int)0;
            enemyMode0.SpawnAfterXMilliseconds = "none";
            enemyMode0.SpawnAfterXMillisecondsDirection = "same";
            enemyMode0.SpawnAfterXMillisecondsOffsetX = (int)0;
            enemyMode0.SpawnAfterXMillisecondsOffsetY = (int)0;
            enemyMode0.SpawnAfterXMillisecondsSound = "None";
            enemyMode0.SpawnAfterXMillisecondsValue = (int)1000;
            enemyMode0.SpawnAfterXMillisecondsX = (int)-1;
            enemyMode0.SpawnAfterXMillisecondsY = (int)-1;
            enemyMode0.TurnAwayFromRad = false;
            enemyMode0.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            enemyMode0.XFollowRad = false;
            enemyMode0.XReverseAtEdge = false;
            enemyMode0.XReverseAtScreenEdge = false;
            enemyMode0.XReverseOnCollision = false;
            enemyMode0.XReverseOnDamage = false;
            enemyMode0.XReverseOnHitRad = false;
            enemyMode0.XSinPeriod = (float)0.0;
            enemyMode0.XSinRadius = (float)0.0;
            // XSpeed is 1500 while XSpeedMax is 0.3. The 0.3 is a double literal cast to float, so
            // the stored value is the nearest float, about 0.30000001, not exactly 0.3.
            enemyMode0.XSpeed = (float)1500.0;
            enemyMode0.XSpeedMax = (float)0.3;
            enemyMode0.YFollowRad = false;
            enemyMode0.YReverseAtEdge = false;
            enemyMode0.YReverseAtScreenEdge = false;
            enemyMode0.YReverseOnCollision = false;
            enemyMode0.YReverseOnDamage = false;
            enemyMode0.YReverseOnHitRad = false;
            enemyMode0.YSinPeriod = (float)0.0;
            enemyMode0.YSinRadius = (float)0.0;
            enemyMode0.YSpeed = (float)0.0;
            enemyMode0.YSpeedMax = (float)0.0;
            enemyMode0.AlwaysFaceRight = false;
            enemyMode0.IsLightSource = false;
            // The key "modedrivecount" embeds the literal ID "drive" and must be edited by hand if
            // that ID changes.
            enemy.Counters.Add("modedrivecount", 0);
            enemy.Modes.Add(enemyMode0);

            // Second mode, "jump", at index 1. It is the only mode here with a nonzero JumpForce.
            EnemyMode enemyMode1 = new EnemyMode();
            enemyMode1.ActAsCollisionTile = false;
            enemyMode1.AfterXMilliseconds = "none";
            // AfterXMilliseconds is "none" here, and its value is 0 rather than the 1000 used in
            // most other modes.
            enemyMode1.AfterXMillisecondsValue = (int)0;
            enemyMode1.AlwaysFaceLeft = false;
            // "jump" and "shoot" set AlwaysFaceRad true, while "drive" leaves it false.
            enemyMode1.AlwaysFaceRad = true;
            enemyMode1.AnimationName = "jump";
            enemyMode1.HasGravity = true;
            enemyMode1.ID = "jump";
            enemyMode1.IgnoreWorldCollisions = false;
            // JumpForce 300 with JumpInterval 4000 and JumpTime 0; all three are zero in the other
            // two modes.
            enemyMode1.JumpForce = (float)300.0;
            enemyMode1.JumpInterval = (int)4000;
            enemyMode1.JumpTime = (int)0;
            enemyMode1.LoopAnimation = true;
            enemyMode1.MoveToDoneMode = "none";
            enemyMode1.MoveToMilliseconds = (int)1000;
            enemyMode1.MoveToX = (int)-1;
            enemyMode1.MoveToY = (int)-1;
            // OnAnimationEnded and OnCollisionBottom both name "shoot", the ID of enemyMode2, so
            // either field set to another ID changes where this mode leads.
            enemyMode1.OnAnimationEnded = "shoot";
            enemyMode1.OnCollisionBottom = "shoot";
            enemyMode1.OnCollisionLeft = "none";
            enemyMode1.OnCollisionRight = "none";
            enemyMode1.OnCollisionTop = "none";
            enemyMode1.OnCondition = "none";
            enemyMode1.OnConditionCounter = "none";
            enemyMode1.OnConditionOperator = "none";
            enemyMode1.OnConditionValue = (int)0;
            enemyMode1.OnDamaged = "none";
            enemyMode1.OnHitByRad = "";
            enemyMode1.OnHitPointPercent = "none";
            enemyMode1.OnHitPointPercentValue = (int)0;
            enemyMode1.OnHitRad = "none";
            // Same "shoot" link and 450 threshold as "drive", so distance handling is identical in
            // these two modes.
            enemyMode1.OnXPixelsAwayRad = "shoot";
            enemyMode1.OnXPixelsAwayRadBack = true;
            enemyMode1.OnXPixelsAwayRadFront = true;
            enemyMode1.OnXPixelsAwayRadValue = (int)450;
            enemyMode1.OnXPixelsFromRad = "none";
            enemyMode1.OnXPixelsFromRadBack = true;
            enemyMode1.OnXPixelsFromRadFront = true;
            enemyMode1.OnXPixelsFromRadValue = (int)0;
            enemyMode1.OnYPixelsAwayRad = "none";
            enemyMode1.OnYPixelsAwayRadAbove = true;
            enemyMode1.OnYPixelsAwayRadBelow = true;
            enemyMode1.OnYPixelsAwayRadValue = (int)0;
            enemyMode1.OnYPixelsFromRad = "none";
            enemyMode1.OnYPixelsFromRadAbove = true;
            enemyMode1.OnYPixelsFromRadBelow = true;
            enemyMode1.OnYPixelsFromRadValue = (int)0;
            enemyMode1.SpawnAfterXMilliseconds = "none";
            enemyMode1.SpawnAfterXMillisecondsDirection = "none";
            enemyMode1.SpawnAfterXMillisecondsOffsetX = (int)0;
            enemyMode1.SpawnAfterXMillisecondsOffsetY = (int)0;
            enemyMode1.SpawnAfterXMillisecondsSound = "none";
            enemyMode1.SpawnAfterXMillisecondsValue = (int)1000;
            enemyMode1.SpawnAfterXMillisecondsX = (int)-1;
            enemyMode1.SpawnAfterXMillisecondsY = (int)-1;
            enemyMode1.TurnAwayFromRad = false;
            enemyMode1.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            enemyMode1.XFollowRad = false;
            enemyMode1.XReverseAtEdge = false;
            enemyMode1.XReverseAtScreenEdge = false;
            enemyMode1.XReverseOnCollision = false;
            enemyMode1.XReverseOnDamage = false;
            enemyMode1.XReverseOnHitRad = false;
            enemyMode1.XSinPeriod = (float)0.0;
            enemyMode1.XSinRadius = (float)0.0;
            // XSpeed 50 with XSpeedMax 0, against 1500 and 0.3 in "drive".
            enemyMode1.XSpeed = (float)50.0;
            enemyMode1.XSpeedMax = (float)0.0;
            enemyMode1.YFollowRad = false;
            enemyMode1.YReverseAtEdge = false;
            enemyMode1.YReverseAtScreenEdge = false;
            enemyMode1.YReverseOnCollision = false;
            enemyMode1.YReverseOnDamage = false;
            enemyMode1.YReverseOnHitRad = false;
            enemyMode1.YSinPeriod = (float)0.0;
            enemyMode1.YSinRadius = (float)0.0;
            enemyMode1.YSpeed = (float)0.0;
            enemyMode1.YSpeedMax = (float)0.0;
            enemyMode1.AlwaysFaceRight = false;
            enemyMode1.IsLightSource = false;
            // Counter key for "jump", added before the mode is appended.
            enemy.Counters.Add("modejumpcount", 0);
            // Appended second, so "jump" is at index 1.
            enemy.Modes.Add(enemyMode1);

            // Third mode, "shoot", at index 2. It is the only mode here with a spawn target set.
            EnemyMode enemyMode2 = new EnemyMode();
            enemyMode2.ActAsCollisionTile = false;
            // Names "drive" after 1248. That value is exactly three times the 416 spawn interval
            // set below (3 × 416 = 1248), so changing one without the other alters that ratio.
            enemyMode2.AfterXMilliseconds = "drive";
            enemyMode2.AfterXMillisecondsValue = (int)1248;
            enemyMode2.AlwaysFaceLeft = false;
            enemyMode2.AlwaysFaceRad = true;
            enemyMode2.AnimationName = "shoot";
            enemyMode2.HasGravity = true;
            enemyMode2.ID = "shoot";
            enemyMode2.IgnoreWorldCollisions = false;
            enemyMode2.JumpForce = (float)0.0;
            enemyMode2.JumpInterval = (int)0;
            enemyMode2.JumpTime = (int)0;
            enemyMode2.LoopAnimation = true;
            enemyMode2.MoveToDoneMode = "none";
            enemyMode2.MoveToMilliseconds = (int)1000;
            enemyMode2.MoveToX = (int)-1;
            enemyMode2.MoveToY = (int)-1;
            enemyMode2.OnAnimationEnded = "none";
            enemyMode2.OnCollisionBottom = "none";
            enemyMode2.OnCollisionLeft = "none";
            enemyMode2.OnCollisionRight = "none";
            enemyMode2.OnCollisionTop = "none";
            enemyMode2.OnCondition = "none";
            enemyMode2.OnConditionCounter = "shootCount";
            enemyMode2.OnConditionOperator = "greater than";
            enemyMode2.OnConditionValue = (int)10;
            // Damage and contact both lead to "jump", matching "drive".
            enemyMode2.OnDamaged = "jump";
            enemyMode2.OnHitByRad = "";
            enemyMode2.OnHitPointPercent = "none";
            enemyMode2.OnHitPointPercentValue = (int)0;
            enemyMode2.OnHitRad = "jump";
            enemyMode2.OnXPixelsAwayRad = "none";
            enemyMode2.OnXPixelsAwayRadBack = true;
            enemyMode2.OnXPixelsAwayRadFront = true;
            enemyMode2.OnXPixelsAwayRadValue = (int)0;
            // Leads to "drive" with a threshold of 300, against the 450 that "drive" and "jump"
            // use to enter this mode.
            enemyMode2.OnXPixelsFromRad = "drive";
            enemyMode2.OnXPixelsFromRadBack = true;
            enemyMode2.OnXPixelsFromRadFront = true;
            enemyMode2.OnXPixelsFromRadValue = (int)300;
            enemyMode2.OnYPixelsAwayRad = "none";
            enemyMode2.OnYPixelsAwayRadAbove = true;
            enemyMode2.OnYPixelsAwayRadBelow = true;
            enemyMode2.OnYPixelsAwayRadValue = (int)0;
            enemyMode2.OnYPixelsFromRad = "none";
            enemyMode2.OnYPixelsFromRadAbove = true;
            enemyMode2.OnYPixelsFromRadBelow = true;
            enemyMode2.OnYPixelsFromRadValue = (int)0;
            // The spawn target is an opaque "enemies:" string passed on as text, with direction
            // "same".
            enemyMode2.SpawnAfterXMilliseconds = "enemies:1019";
            enemyMode2.SpawnAfterXMillisecondsDirection = "same";
            enemyMode2.SpawnAfterXMillisecondsOffsetX = (int)0;
            // The spawn offset is 0 on X and -45 on Y relative to whatever origin the consumer
            // applies; no other mode here sets a nonzero spawn offset.
            enemyMode2.SpawnAfterXMillisecondsOffsetY = (int)-45;
            // Sound name attached to the spawn, stored as plain text like the other sound fields.
            enemyMode2.SpawnAfterXMillisecondsSound = "smallShoot";
            // 416 is the spawn interval value; see the 1248 AfterXMilliseconds value above for how
            // the two relate.
            enemyMode2.SpawnAfterXMillisecondsValue = (int)416;
            enemyMode2.SpawnAfterXMillisecondsX = (int)-1;
            enemyMode2.SpawnAfterXMillisecondsY = (int)-1;
            enemyMode2.TurnAwayFromRad = false;
            enemyMode2.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            enemyMode2.XFollowRad = false;
            enemyMode2.XReverseAtEdge = false;
            enemyMode2.XReverseAtScreenEdge = false;
            enemyMode2.XReverseOnCollision = false;
            enemyMode2.XReverseOnDamage = false;
            enemyMode2.XReverseOnHitRad = false;
            enemyMode2.XSinPeriod = (float)0.0;
            enemyMode2.XSinRadius = (float)0.0;
            enemyMode2.XSpeed = (float)0.0;
            enemyMode2.XSpeedMax = (float)0.0;
            enemyMode2.YFollowRad = false;
            enemyMode2.YReverseAtEdge = false;
            enemyMode2.YReverseAtScreenEdge = false;
            enemyMode2.YReverseOnCollision = false;
            enemyMode2.YReverseOnDamage = false;
            enemyMode2.YReverseOnHitRad = false;
            enemyMode2.YSinPeriod = (float)0.0;
            enemyMode2.YSinRadius = (float)0.0;
            enemyMode2.YSpeed = (float)0.0;
            enemyMode2.YSpeedMax = (float)0.0;
            enemyMode2.AlwaysFaceRight = false;
            enemyMode2.IsLightSource = false;
            // Counter key for "shoot", following the same literal pattern.
            enemy.Counters.Add("modeshootcount", 0);
            // Appended last, so "shoot" is at index 2.
            enemy.Modes.Add(enemyMode2);

            // Returns the three-mode enemy; the caller receives its own Modes list and counters.
            return enemy;
        }
        /// <summary>
        /// Returns a one-mode enemy built from the "boss_MegaMaggie" animation file. Its only mode
        /// has no field naming another mode, so the only outward reference is SpawnOnDeath.
        /// </summary>
        public static Enemy Getcharacter_MegaMaggie(GraphicsDevice graphics)
        {
            Enemy enemy = new Enemy();
            // As in the other methods, the same path goes to both loaders and must be kept
            // identical in both.
            enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\boss_MegaMaggie.xml");
            enemy.animationHelper = new AnimationHelper("animations\\boss_MegaMaggie.xml", "");
            enemy.OverrideWidth = -1;
            enemy.OverrideHeight = -1;
            enemy.OffsetX = (int)0;
            enemy.OffsetY = (int)0;
            enemy.DestroyOnCollion = false;
            enemy.DieOnCollisionWithRad = false;
            // One hit point, as for the effect enemy, while its only mode is parsed as
            // "invulnerableignoreeverything" below.
            enemy.MaxHitPoints = (int)1;
            enemy.ShakeScreenOnDeath = false;
            // DamagePoints is 0 even though all four touch-damage flags are true.
            enemy.DamagePoints = (int)0;
            enemy.TouchDamageTop = true;
            enemy.TouchDamageBottom = true;
            enemy.TouchDamageFront = true;
            enemy.TouchDamageBack = true;
            enemy.scrapType = (Scrap.ScrapType)Enum.Parse(typeof(Scrap.ScrapType), "None", true);
            enemy.DrainDamage = (int)0;
            enemy.DrainDamageInterval = (int)1000;
            enemy.CanMoveRad = false;
            // IsBoss stays false here as in the other two methods.
            enemy.IsBoss = false;
            enemy.Name = "";
            enemy.HasGravity = true;
            enemy.Mass = (float)16.0;
            // Damage effect, damage sound and death sound are all "None", written with a capital N
            // in each of the three fields.
            enemy.DamageEffect = "None";
            enemy.DamageSound = "None";
            enemy.DeathSound = "None";
            // The only spawn reference for this enemy, kept as an opaque "enemies:" string like
            // the tank's.
            enemy.SpawnOnDeath = "enemies:1047";
            enemy.SpawnOnDeathDirection = "same";
            enemy.SpawnOnDeathX = (int)-1;
            enemy.SpawnOnDeathY = (int)-1;
            enemy.SpawnOnDeathOffsetX = (int)0;
            enemy.SpawnOnDeathOffsetY = (int)0;
            enemy.Modes = new List<EnemyMode>();
            enemy.Counters.Add("jumpcount", 0);
            enemy.Counters.Add("hitradcount", 0);
            enemy.Counters.Add("hitbyradcount", 0);
            enemy.Counters.Add("spawnedenemycount", 0);

            // Single mode "idle", index 0. Every transition and spawn field is "none", so it never
            // names a different mode.
            EnemyMode enemyMode0 = new EnemyMode();
            enemyMode0.ActAsCollisionTile = false;
            enemyMode0.AfterXMilliseconds = "none";
            enemyMode0.AfterXMillisecondsValue = (int)1000;
            enemyMode0.AlwaysFaceLeft = false;
            // Faces the "Rad" target through AlwaysFaceRad while both speeds stay at 0.
            enemyMode0.AlwaysFaceRad = true;
            enemyMode0.AnimationName = "idle";
            enemyMode0.HasGravity = true;
            enemyMode0.ID = "idle";
            enemyMode0.IgnoreWorldCollisions = false;
            enemyMode0.JumpForce = (float)0.0;
            enemyMode0.JumpInterval = (int)0;
            enemyMode0.JumpTime = (int)0;
            enemyMode0.LoopAnimation = true;
            enemyMode0.MoveToDoneMode = "none";
            enemyMode0.MoveToMilliseconds = (int)1000;
            enemyMode0.MoveToX = (int)-1;
            enemyMode0.MoveToY = (int)-1;
            enemyMode0.OnAnimationEnded = "none";
            enemyMode0.OnCollisionBottom = "none";
            enemyMode0.OnCollisionLeft = "none";
            enemyMode0.OnCollisionRight = "none";
            enemyMode0.OnCollisionTop = "none";
            enemyMode0.OnCondition = "none";
            enemyMode0.OnConditionCounter = "none";
            enemyMode0.OnConditionOperator = "greater than";
            enemyMode0.OnConditionValue = (int)0;
            enemyMode0.OnDamaged = "none";
            enemyMode0.OnHitByRad = "";
            enemyMode0.OnHitPointPercent = "none";
            enemyMode0.OnHitPointPercentValue = (int)0;
            enemyMode0.OnHitRad = "none";
            enemyMode0.OnXPixelsAwayRad = "none";
            enemyMode0.OnXPixelsAwayRadBack = true;
            enemyMode0.OnXPixelsAwayRadFront = true;
            enemyMode0.OnXPixelsAwayRadValue = (int)0;
            enemyMode0.OnXPixelsFromRad = "none";
            enemyMode0.OnXPixelsFromRadBack = true;
            enemyMode0.OnXPixelsFromRadFront = true;
            enemyMode0.OnXPixelsFromRadValue = (int)0;
            enemyMode0.OnYPixelsAwayRad = "none";
            enemyMode0.OnYPixelsAwayRadAbove = true;
            enemyMode0.OnYPixelsAwayRadBelow = true;
            enemyMode0.OnYPixelsAwayRadValue = (int)0;
            enemyMode0.OnYPixelsFromRad = "none";
            enemyMode0.OnYPixelsFromRadAbove = true;
            enemyMode0.OnYPixelsFromRadBelow = true;
            enemyMode0.OnYPixelsFromRadValue = (int)0;
            enemyMode0.SpawnAfterXMilliseconds = "none";
            enemyMode0.SpawnAfterXMillisecondsDirection = "same";
            enemyMode0.SpawnAfterXMillisecondsOffsetX = (int)0;
            enemyMode0.SpawnAfterXMillisecondsOffsetY = (int)0;
            enemyMode0.SpawnAfterXMillisecondsSound = "None";
            enemyMode0.SpawnAfterXMillisecondsValue = (int)1000;
            enemyMode0.SpawnAfterXMillisecondsX = (int)-1;
            enemyMode0.SpawnAfterXMillisecondsY = (int)-1;
            enemyMode0.TurnAwayFromRad = false;
            // Parsed case-insensitively into EnemyVulnerability. If no member matches
            // "invulnerableignoreeverything" in any casing, Enum.Parse throws ArgumentException
            // and no Enemy is returned.
            enemyMode0.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerableignoreeverything", true);
            enemyMode0.XFollowRad = false;
            enemyMode0.XReverseAtEdge = false;
            enemyMode0.XReverseAtScreenEdge = false;
            enemyMode0.XReverseOnCollision = false;
            enemyMode0.XReverseOnDamage = false;
            enemyMode0.XReverseOnHitRad = false;
            enemyMode0.XSinPeriod = (float)0.0;
            enemyMode0.XSinRadius = (float)0.0;
            enemyMode0.XSpeed = (float)0.0;
            enemyMode0.XSpeedMax = (float)0.0;
            enemyMode0.YFollowRad = false;
            enemyMode0.YReverseAtEdge = false;
            enemyMode0.YReverseAtScreenEdge = false;
            enemyMode0.YReverseOnCollision = false;
            enemyMode0.YReverseOnDamage = false;
            enemyMode0.YReverseOnHitRad = false;
            enemyMode0.YSinPeriod = (float)0.0;
            enemyMode0.YSinRadius = (float)0.0;
            enemyMode0.YSpeed = (float)0.0;
            enemyMode0.YSpeedMax = (float)0.0;
            enemyMode0.AlwaysFaceRight = false;
            enemyMode0.IsLightSource = false;
            // Counter key for "idle", the same literal the effect enemy uses for its own "idle"
            // mode; each Enemy has its own Counters, so the keys do not collide.
            enemy.Counters.Add("modeidlecount", 0);
            enemy.Modes.Add(enemyMode0);

            // Returns the one-mode enemy with its five counters.
            return enemy;
        }
    }
}
