/*
 * Builds four preset Enemy definitions as static factory methods of the partial RosterSetup class,
 * one per #region. Each method creates a fresh Enemy, points its sprite sheet and animation helper
 * at the same animation XML path, fills in fixed property values, and seeds a set of named
 * counters. It then builds one or two EnemyMode objects, adds a matching "mode<ID>count" counter
 * and the mode to the enemy, and returns the enemy. No state is shared between calls. The
 * GraphicsDevice argument is used only for loading the sprite sheet.
 */
using System.Collections.Generic;
using GameEngine.Enemies.Scrap;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
        #region invisibleDrain

        /// <summary>
        /// Returns a new stationary enemy whose one mode is non-colliding, and whose only nonzero
        /// damage values are the drain settings. It loads "animations\\invisibleDamage.xml", which
        /// is not the region's own name, so searching for the method name will not find the asset.
        /// Each call allocates new Enemy, list and mode objects, so callers may change the result
        /// freely.
        /// </summary>
        public static Enemy GetinvisibleDrain(GraphicsDevice graphics)
        {
            // Counters is used below without being assigned in this method, so these Add calls
            // depend on the Enemy constructor already providing a counter collection.
            Enemy e = new Enemy();

            // The sprite sheet and the AnimationHelper take the same XML path. If the asset is
            // renamed, both strings must change together or the sheet and the animation data will
            // come from different files. The graphics device is passed only to this call.
            e.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\invisibleDamage.xml");
            e.animationHelper = new AnimationHelper("animations\\invisibleDamage.xml", "");
            e.OverrideWidth = -1;
            e.OverrideHeight = -1;
            e.OffsetX = 0;
            e.OffsetY = 0;
            e.DestroyOnCollion = false;
            e.DieOnCollisionWithRad = false;
            e.MaxHitPoints = 1;
            e.ShakeScreenOnDeath = false;
            e.DamagePoints = 0;
            e.TouchDamageTop = true;
            e.TouchDamageBottom = true;
            e.TouchDamageFront = true;
            e.TouchDamageBack = true;
            // Enum.Parse with ignoreCase true accepts "None" in any casing. Any text that does not
            // name a ScrapType member throws ArgumentException when this method runs, not when it
            // compiles.
            e.scrapType = (ScrapType)System.Enum.Parse(typeof(ScrapType), "None", true);
            // This is the only enemy in this group with a nonzero DrainDamage (1). The 750
            // interval is shorter than the 1000 used by effect_bigSplash and character_DrYColor,
            // and differs from character_SSB's 0. DamagePoints above stays 0, so drain is the only
            // damage value set to anything but zero here.
            e.DrainDamage = 1;
            e.DrainDamageInterval = 750;
            e.CanMoveRad = false;
            e.IsBoss = false;
            e.Name = "";
            e.HasGravity = false;
            e.Mass = 16.0F;
            e.DamageEffect = "None";
            e.DamageSound = "None";
            e.DeathSound = "None";
            e.SpawnOnDeath = "none";
            e.SpawnOnDeathDirection = "none";
            e.SpawnOnDeathX = -1;
            e.SpawnOnDeathY = -1;
            e.SpawnOnDeathOffsetX = 0;
            e.SpawnOnDeathOffsetY = 0;
            // A new list is created for each enemy before the mode Add calls further down use it.
            // This keeps enemies built by separate calls from sharing a mode list.
            e.Modes = new List<EnemyMode>();
            // These four counter names are seeded identically in every method of this group. Each
            // mode then adds its own "mode<ID>count" entry, so every name added to one enemy is
            // distinct.
            e.Counters.Add("jumpcount", 0);
            e.Counters.Add("hitradcount", 0);
            e.Counters.Add("hitbyradcount", 0);
            e.Counters.Add("spawnedenemycount", 0);


            // The single mode, with ID "idle". Every trigger string here is "none", except
            // OnHitByRad, which is the empty string. Nothing in this method names another mode to
            // switch to.
            EnemyMode idle = new EnemyMode();
            idle.ActAsCollisionTile = false;
            idle.AfterXMilliseconds = "none";
            idle.AfterXMillisecondsValue = 1000;
            idle.AlwaysFaceLeft = false;
            idle.AlwaysFaceRad = false;
            idle.AnimationName = "idle";
            idle.HasGravity = false;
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
            // The operator and value pair ("greater than", 1) is set even though OnCondition and
            // OnConditionCounter are "none". The value can therefore be changed without affecting
            // anything while the condition string stays "none".
            idle.OnConditionOperator = "greater than";
            idle.OnConditionValue = 1;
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
            // Parsed case-insensitively, like scrapType above. A misspelt vulnerability name fails
            // at runtime with ArgumentException when the enemy is built.
            idle.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
            idle.XFollowRad = false;
            idle.XReverseAtEdge = false;
            idle.XReverseAtScreenEdge = false;
            idle.XReverseOnCollision = false;
            idle.XReverseOnDamage = false;
            idle.XReverseOnHitRad = false;
            idle.XSinPeriod = 0.0f;
            idle.XSinRadius = 0.0f;
            idle.XSpeed = 0.0f;
            idle.XSpeedMax = 0.0f;
            idle.YFollowRad = false;
            idle.YReverseAtEdge = false;
            idle.YReverseAtScreenEdge = false;
            idle.YReverseOnCollision = false;
            idle.YReverseOnDamage = false;
            idle.YReverseOnHitRad = false;
            idle.YSinPeriod = 0.0f;
            idle.YSinRadius = 0.0f;
            idle.YSpeed = 0.0f;
            idle.YSpeedMax = 0.0f;
            idle.AlwaysFaceRight = false;
            idle.IsLightSource = false;
            // The counter key is "mode" + ID + "count", so the ID "idle" gives "modeidlecount". If
            // the mode's ID changes, this literal has to be changed by hand to keep the same
            // pattern.
            e.Counters.Add("modeidlecount", 0);
            e.Modes.Add(idle);

            // The returned enemy carries one mode and five counters: the four shared ones plus
            // "modeidlecount".
            return e;
        }
        #endregion

        #region effect_bigSplash

        /// <summary>
        /// Builds a two-mode, one-shot effect. The "idle" mode names "dead" as its OnAnimationEnded
        /// target, and a second mode with that ID is added after it. Both modes are
        /// invulnerablenocollision, and all damage and drain values are zero.
        /// </summary>
        public static Enemy Geteffect_bigSplash(GraphicsDevice graphics)
        {
            Enemy e = new Enemy();

            e.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\effect_bigSplash.xml");
            e.animationHelper = new AnimationHelper("animations\\effect_bigSplash.xml", "");
            e.OverrideWidth = -1;
            e.OverrideHeight = -1;
            e.OffsetX = 0;
            e.OffsetY = 0;
            e.DestroyOnCollion = false;
            e.DieOnCollisionWithRad = false;
            e.MaxHitPoints = 1;
            e.ShakeScreenOnDeath = false;
            e.DamagePoints = 0;
            e.TouchDamageTop = true;
            e.TouchDamageBottom = true;
            e.TouchDamageFront = true;
            e.TouchDamageBack = true;
            e.scrapType = (ScrapType)System.Enum.Parse(typeof(ScrapType), "None", true);
            e.DrainDamage = 0;
            e.DrainDamageInterval = 1000;
            e.CanMoveRad = false;
            e.IsBoss = false;
            e.Name = "";
            e.HasGravity = false;
            // Mass is 100 here, against 16 for the other three enemies in this group. All other
            // physics-related enemy fields match the non-gravity enemies.
            e.Mass = 100.0F;
            e.DamageEffect = "None";
            e.DamageSound = "None";
            // This is the only enemy in the group with a death sound other than "None".
            // DamageSound stays "None".
            e.DeathSound = "splashv2";
            e.SpawnOnDeath = "none";
            // SpawnOnDeathDirection is "same" here but "none" in GetinvisibleDrain. SpawnOnDeath
            // itself is "none" in both.
            e.SpawnOnDeathDirection = "same";
            e.SpawnOnDeathX = -1;
            e.SpawnOnDeathY = -1;
            e.SpawnOnDeathOffsetX = 0;
            e.SpawnOnDeathOffsetY = 0;
            e.Modes = new List<EnemyMode>();
            e.Counters.Add("jumpcount", 0);
            e.Counters.Add("hitradcount", 0);
            e.Counters.Add("hitbyradcount", 0);
            e.Counters.Add("spawnedenemycount", 0);


            // The first mode added to Modes, ID "idle". The order of the two Add calls decides the
            // list positions: idle at index 0 and dead at index 1.
            EnemyMode idle = new EnemyMode();
            idle.ActAsCollisionTile = false;
            idle.AfterXMilliseconds = "none";
            idle.AfterXMillisecondsValue = 1000;
            idle.AlwaysFaceLeft = false;
            idle.AlwaysFaceRad = false;
            idle.AnimationName = "idle";
            idle.HasGravity = false;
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
            // "dead" must match the ID given to the second mode below exactly. Renaming either one
            // alone leaves this string pointing at no mode in this enemy's list.
            idle.OnAnimationEnded = "dead";
            idle.OnCollisionBottom = "none";
            idle.OnCollisionLeft = "none";
            idle.OnCollisionRight = "none";
            idle.OnCollisionTop = "none";
            idle.OnCondition = "none";
            idle.OnConditionCounter = "none";
            idle.OnConditionOperator = "greater than";
            // OnConditionValue is 0 here, where GetinvisibleDrain and character_SSB use 1.
            // OnCondition is still "none".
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
            // Same vulnerability parse as the dead mode below, so the effect stays
            // invulnerablenocollision through both modes.
            idle.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
            idle.XFollowRad = false;
            idle.XReverseAtEdge = false;
            idle.XReverseAtScreenEdge = false;
            idle.XReverseOnCollision = false;
            idle.XReverseOnDamage = false;
            idle.XReverseOnHitRad = false;
            idle.XSinPeriod = 0.0f;
            idle.XSinRadius = 0.0f;
            idle.XSpeed = 0.0f;
            idle.XSpeedMax = 0.0f;
            idle.YFollowRad = false;
            idle.YReverseAtEdge = false;
            idle.YReverseAtScreenEdge = false;
            idle.YReverseOnCollision = false;
            idle.YReverseOnDamage = false;
            idle.YReverseOnHitRad = false;
            idle.YSinPeriod = 0.0f;
            idle.YSinRadius = 0.0f;
            idle.YSpeed = 0.0f;
            idle.YSpeedMax = 0.0f;
            idle.AlwaysFaceRight = false;
            idle.IsLightSource = false;
            // This gives "modeidlecount". It is added before the "dead" mode's counter, in the
            // same order the modes are added.
            e.Counters.Add("modeidlecount", 0);
            e.Modes.Add(idle);
            // The second mode, ID "dead". It is the target named by idle.OnAnimationEnded, and its
            // own OnAnimationEnded is "none". Its AnimationName and ID are the same string, as in
            // idle.
            EnemyMode dead = new EnemyMode();
            dead.ActAsCollisionTile = false;
            dead.AfterXMilliseconds = "none";
            dead.AfterXMillisecondsValue = 1000;
            dead.AlwaysFaceLeft = false;
            dead.AlwaysFaceRad = false;
            dead.AnimationName = "dead";
            dead.HasGravity = false;
            dead.ID = "dead";
            dead.IgnoreWorldCollisions = false;
            dead.JumpForce = 0;
            dead.JumpInterval = 0;
            dead.JumpTime = 0;
            // LoopAnimation is true in this mode as well as in idle.
            dead.LoopAnimation = true;
            dead.MoveToDoneMode = "none";
            dead.MoveToMilliseconds = 1000;
            dead.MoveToX = -1;
            dead.MoveToY = -1;
            dead.OnAnimationEnded = "none";
            dead.OnCollisionBottom = "none";
            dead.OnCollisionLeft = "none";
            dead.OnCollisionRight = "none";
            dead.OnCollisionTop = "none";
            dead.OnCondition = "none";
            dead.OnConditionCounter = "none";
            // OnConditionOperator is "none" here, unlike the "greater than" used by every idle
            // mode in this group. SpawnAfterXMillisecondsDirection and
            // SpawnAfterXMillisecondsSound below are likewise lowercase "none" rather than the
            // "same" and "None" used by the idle modes.
            dead.OnConditionOperator = "none";
            dead.OnConditionValue = 0;
            dead.OnDamaged = "none";
            dead.OnHitByRad = "";
            dead.OnHitPointPercent = "none";
            dead.OnHitPointPercentValue = 0;
            dead.OnHitRad = "none";
            dead.OnXPixelsAwayRad = "none";
            dead.OnXPixelsAwayRadBack = true;
            dead.OnXPixelsAwayRadFront = true;
            dead.OnXPixelsAwayRadValue = 0;
            dead.OnXPixelsFromRad = "none";
            dead.OnXPixelsFromRadBack = true;
            dead.OnXPixelsFromRadFront = true;
            dead.OnXPixelsFromRadValue = 0;
            dead.OnYPixelsAwayRad = "none";
            dead.OnYPixelsAwayRadAbove = true;
            dead.OnYPixelsAwayRadBelow = true;
            dead.OnYPixelsAwayRadValue = 0;
            dead.OnYPixelsFromRad = "none";
            dead.OnYPixelsFromRadAbove = true;
            dead.OnYPixelsFromRadBelow = true;
            dead.OnYPixelsFromRadValue = 0;
            dead.SpawnAfterXMilliseconds = "none";
            dead.SpawnAfterXMillisecondsDirection = "none";
            dead.SpawnAfterXMillisecondsOffsetX = 0;
            dead.SpawnAfterXMillisecondsOffsetY = 0;
            dead.SpawnAfterXMillisecondsSound = "none";
            dead.SpawnAfterXMillisecondsValue = 1000;
            dead.SpawnAfterXMillisecondsX = -1;
            dead.SpawnAfterXMillisecondsY = -1;
            dead.TurnAwayFromRad = false;
            dead.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
            dead.XFollowRad = false;
            dead.XReverseAtEdge = false;
            dead.XReverseAtScreenEdge = false;
            dead.XReverseOnCollision = false;
            dead.XReverseOnDamage = false;
            dead.XReverseOnHitRad = false;
            dead.XSinPeriod = 0.0f;
            dead.XSinRadius = 0.0f;
            dead.XSpeed = 0.0f;
            dead.XSpeedMax = 0.0f;
            dead.YFollowRad = false;
            dead.YReverseAtEdge = false;
            dead.YReverseAtScreenEdge = false;
            dead.YReverseOnCollision = false;
            dead.YReverseOnDamage = false;
            dead.YReverseOnHitRad = false;
            dead.YSinPeriod = 0.0f;
            dead.YSinRadius = 0.0f;
            dead.YSpeed = 0.0f;
            dead.YSpeedMax = 0.0f;
            dead.AlwaysFaceRight = false;
            dead.IsLightSource = false;
            // By the same pattern as "modeidlecount", the ID "dead" gives "modedeadcount". This
            // enemy ends with six counters.
            e.Counters.Add("modedeadcount", 0);
            e.Modes.Add(dead);

            // The returned effect has Modes[0] = idle and Modes[1] = dead.
            return e;
        }
        #endregion

        #region character_SSB

        /// <summary>
        /// Returns a character using "animations\\SecretServiceBAnimations.xml". It has gravity at
        /// both the enemy level and the idle-mode level, and always faces left. Its only mode uses
        /// the vulnerability "invulnerableignoreeverything" instead of the
        /// "invulnerablenocollision" used by every other mode in this group.
        /// </summary>
        public static Enemy Getcharacter_SSB(GraphicsDevice graphics)
        {
            Enemy e = new Enemy();

            e.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\SecretServiceBAnimations.xml");
            e.animationHelper = new AnimationHelper("animations\\SecretServiceBAnimations.xml", "");
            e.OverrideWidth = -1;
            e.OverrideHeight = -1;
            e.OffsetX = 0;
            e.OffsetY = 0;
            e.DestroyOnCollion = false;
            e.DieOnCollisionWithRad = false;
            e.MaxHitPoints = 1;
            e.ShakeScreenOnDeath = false;
            e.DamagePoints = 0;
            e.TouchDamageTop = true;
            e.TouchDamageBottom = true;
            e.TouchDamageFront = true;
            e.TouchDamageBack = true;
            e.scrapType = (ScrapType)System.Enum.Parse(typeof(ScrapType), "None", true);
            e.DrainDamage = 0;
            // Both DrainDamage and DrainDamageInterval are 0 here. It is the only enemy in the
            // group with a zero interval.
            e.DrainDamageInterval = 0;
            e.CanMoveRad = false;
            e.IsBoss = false;
            e.Name = "";
            // Enemy-level HasGravity is true here, and idle.HasGravity below is true too.
            // GetinvisibleDrain and Geteffect_bigSplash set both to false. Getcharacter_DrYColor
            // sets the enemy value to false and the mode value to true.
            e.HasGravity = true;
            e.Mass = 16.0F;
            e.DamageEffect = "None";
            e.DamageSound = "None";
            e.DeathSound = "None";
            e.SpawnOnDeath = "none";
            e.SpawnOnDeathDirection = "none";
            e.SpawnOnDeathX = -1;
            e.SpawnOnDeathY = -1;
            e.SpawnOnDeathOffsetX = 0;
            e.SpawnOnDeathOffsetY = 0;
            e.Modes = new List<EnemyMode>();
            e.Counters.Add("jumpcount", 0);
            e.Counters.Add("hitradcount", 0);
            e.Counters.Add("hitbyradcount", 0);
            e.Counters.Add("spawnedenemycount", 0);


            EnemyMode idle = new EnemyMode();
            idle.ActAsCollisionTile = false;
            idle.AfterXMilliseconds = "none";
            idle.AfterXMillisecondsValue = 1000;
            // AlwaysFaceLeft is true while AlwaysFaceRight and AlwaysFaceRad are false. This is
            // the only facing flag set in this mode.
            idle.AlwaysFaceLeft = true;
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
            // The condition value is 1 here, as in GetinvisibleDrain. OnCondition stays "none".
            idle.OnConditionValue = 1;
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
            // The string differs from the other modes, so the EnemyVulnerability enum must define
            // a member that matches "invulnerableignoreeverything" case-insensitively, or
            // construction throws.
            idle.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "invulnerableignoreeverything", true);
            idle.XFollowRad = false;
            idle.XReverseAtEdge = false;
            idle.XReverseAtScreenEdge = false;
            idle.XReverseOnCollision = false;
            idle.XReverseOnDamage = false;
            idle.XReverseOnHitRad = false;
            idle.XSinPeriod = 0.0f;
            idle.XSinRadius = 0.0f;
            idle.XSpeed = 0.0f;
            idle.XSpeedMax = 0.0f;
            idle.YFollowRad = false;
            idle.YReverseAtEdge = false;
            idle.YReverseAtScreenEdge = false;
            idle.YReverseOnCollision = false;
            idle.YReverseOnDamage = false;
            idle.YReverseOnHitRad = false;
            idle.YSinPeriod = 0.0f;
            idle.YSinRadius = 0.0f;
            idle.YSpeed = 0.0f;
            idle.YSpeedMax = 0.0f;
            idle.AlwaysFaceRight = false;
            idle.IsLightSource = false;
            // This gives "modeidlecount", so this enemy ends with five counters.
            e.Counters.Add("modeidlecount", 0);
            e.Modes.Add(idle);

            // The returned enemy has one mode, and none of its trigger strings names another mode.
            return e;
        }
        #endregion

        #region character_DrYColor

        /// <summary>
        /// Returns a stationary character using "animations\\character_DrYColor.xml". Its single
        /// idle mode sets AlwaysFaceRad and mode-level gravity. It is the only mode in this group
        /// with a nonzero pixel threshold.
        /// </summary>
        public static Enemy Getcharacter_DrYColor(GraphicsDevice graphics)
        {
            Enemy e = new Enemy();

            e.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\character_DrYColor.xml");
            e.animationHelper = new AnimationHelper("animations\\character_DrYColor.xml", "");
            e.OverrideWidth = -1;
            e.OverrideHeight = -1;
            e.OffsetX = 0;
            e.OffsetY = 0;
            e.DestroyOnCollion = false;
            e.DieOnCollisionWithRad = false;
            e.MaxHitPoints = 1;
            e.ShakeScreenOnDeath = false;
            e.DamagePoints = 0;
            e.TouchDamageTop = true;
            e.TouchDamageBottom = true;
            e.TouchDamageFront = true;
            e.TouchDamageBack = true;
            e.scrapType = (ScrapType)System.Enum.Parse(typeof(ScrapType), "None", true);
            e.DrainDamage = 0;
            // DrainDamageInterval is 1000 with DrainDamage 0, the same pair used by
            // Geteffect_bigSplash.
            e.DrainDamageInterval = 1000;
            e.CanMoveRad = false;
            e.IsBoss = false;
            e.Name = "";
            // The enemy-level HasGravity is false, while idle.HasGravity below is true. The two
            // flags are stored separately and need not agree.
            e.HasGravity = false;
            e.Mass = 16.0F;
            e.DamageEffect = "None";
            e.DamageSound = "None";
            e.DeathSound = "None";
            e.SpawnOnDeath = "none";
            // SpawnOnDeathDirection is "same", as in Geteffect_bigSplash, while SpawnOnDeath stays
            // "none".
            e.SpawnOnDeathDirection = "same";
            e.SpawnOnDeathX = -1;
            e.SpawnOnDeathY = -1;
            e.SpawnOnDeathOffsetX = 0;
            e.SpawnOnDeathOffsetY = 0;
            e.Modes = new List<EnemyMode>();
            e.Counters.Add("jumpcount", 0);
            e.Counters.Add("hitradcount", 0);
            e.Counters.Add("hitbyradcount", 0);
            e.Counters.Add("spawnedenemycount", 0);


            EnemyMode idle = new EnemyMode();
            idle.ActAsCollisionTile = false;
            idle.AfterXMilliseconds = "none";
            idle.AfterXMillisecondsValue = 1000;
            idle.AlwaysFaceLeft = false;
            // AlwaysFaceRad is true, and AlwaysFaceLeft and AlwaysFaceRight are false. No other
            // mode in this group sets AlwaysFaceRad.
            idle.AlwaysFaceRad = true;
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
            // The value is 0 with operator "greater than", the same as effect_bigSplash's idle
            // mode.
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
            // The threshold is 400, while the paired OnXPixelsFromRad string above is "none".
            // Every other pixel threshold set in this group is 0.
            idle.OnXPixelsFromRadValue = 400;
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
            // Parsed case-insensitively, the same as GetinvisibleDrain and both effect_bigSplash
            // modes. Only character_SSB differs.
            idle.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
            idle.XFollowRad = false;
            idle.XReverseAtEdge = false;
            idle.XReverseAtScreenEdge = false;
            idle.XReverseOnCollision = false;
            idle.XReverseOnDamage = false;
            idle.XReverseOnHitRad = false;
            idle.XSinPeriod = 0.0f;
            idle.XSinRadius = 0.0f;
            idle.XSpeed = 0.0f;
            idle.XSpeedMax = 0.0f;
            idle.YFollowRad = false;
            idle.YReverseAtEdge = false;
            idle.YReverseAtScreenEdge = false;
            idle.YReverseOnCollision = false;
            idle.YReverseOnDamage = false;
            idle.YReverseOnHitRad = false;
            idle.YSinPeriod = 0.0f;
            idle.YSinRadius = 0.0f;
            idle.YSpeed = 0.0f;
            idle.YSpeedMax = 0.0f;
            idle.AlwaysFaceRight = false;
            idle.IsLightSource = false;
            // This gives "modeidlecount", so this enemy ends with five counters.
            e.Counters.Add("modeidlecount", 0);
            e.Modes.Add(idle);

            // The returned enemy has a single mode, and each call creates new Enemy and EnemyMode
            // instances.
            return e;
        }
        #endregion

    }
}
