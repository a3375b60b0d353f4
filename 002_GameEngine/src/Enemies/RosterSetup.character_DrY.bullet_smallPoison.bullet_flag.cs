/*
 * Builds three new Enemy objects: a character with three modes, a poison effect with two modes,
 * and a flag bullet with one mode. Each factory loads a sprite sheet and an AnimationHelper from
 * one XML path, sets entity-wide fields, adds four shared counters, and then creates, configures
 * and appends each EnemyMode in turn. Modes refer to each other only by string: a trigger field in
 * one mode holds the ID of another mode built in the same method. Each mode also gets a counter
 * whose name is built from its ID. The methods share no state, and each call returns a new
 * instance.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using GameEngine.Enemies;
namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
        /// <summary>
        /// Returns a character whose Modes list holds idle, talking and afterTalk, in that order.
        /// The only links between them are strings. Idle's OnXPixelsFromRad names "talking" with a
        /// value of 400. Talking's AfterXMilliseconds names "afterTalk" with a value of 3000. No
        /// trigger field in afterTalk names another mode's ID. Renaming any mode ID therefore means
        /// changing the matching trigger string as well. Otherwise the link is silently lost,
        /// because nothing here checks it.
        /// </summary>
        public static Enemy Getcharacter_DrY(GraphicsDevice graphics)
        {
            Enemy enemy = new Enemy();
            // The sprite sheet and the AnimationHelper read the same XML path, so a change to one
            // path must be made to the other too.
            enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\character_DrY.xml");
            enemy.animationHelper = new AnimationHelper("animations\\character_DrY.xml", string.Empty);
            // Width, height and offset are set to the same -1 and 0 values in all three factories
            // in this class.
            enemy.OverrideWidth = -1;
            enemy.OverrideHeight = -1;
            enemy.OffsetX = 0;
            enemy.OffsetY = 0;
            enemy.DestroyOnCollion = false;
            enemy.DieOnCollisionWithRad = false;
            // This entity has one hit point and DamagePoints 0, even though all four TouchDamage
            // sides are enabled below. The flag bullet uses DamagePoints 1 with the same flags.
            enemy.MaxHitPoints = 1;
            enemy.ShakeScreenOnDeath = false;
            enemy.DamagePoints = 0;
            enemy.TouchDamageTop = true;
            enemy.TouchDamageBottom = true;
            enemy.TouchDamageFront = true;
            enemy.TouchDamageBack = true;
            // Enum.Parse with ignoreCase true accepts any casing of "None". If the string does not
            // match a ScrapType member name, it throws ArgumentException on every call of this
            // factory, so a renamed enum member breaks construction at runtime rather than at
            // compile time.
            enemy.scrapType = (GameEngine.Enemies.Scrap.ScrapType)System.Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "None", true);
            enemy.DrainDamage = 0;
            // DrainDamage is 0 here, with the same interval of 1000 that the poison effect pairs
            // with a drain of 3.
            enemy.DrainDamageInterval = 1000;
            enemy.CanMoveRad = false;
            enemy.IsBoss = false;
            enemy.Name = "";
            // The entity-level HasGravity is false, while every mode below sets its own HasGravity
            // to true. Both values are stored, so which one wins depends on the code that reads
            // them.
            enemy.HasGravity = false;
            enemy.Mass = 16f;
            enemy.DamageEffect = "None";
            enemy.DamageSound = "None";
            enemy.DeathSound = "None";
            // The spawn fields use lowercase "none", while the sound and effect fields above use
            // "None". Keep each string's casing as written, because how they are compared is not
            // decided here.
            enemy.SpawnOnDeath = "none";
            enemy.SpawnOnDeathDirection = "same";
            enemy.SpawnOnDeathX = -1;
            enemy.SpawnOnDeathY = -1;
            enemy.SpawnOnDeathOffsetX = 0;
            enemy.SpawnOnDeathOffsetY = 0;
            // Modes is assigned a fresh list before any mode is appended, so list order equals
            // construction order and idle sits at index 0.
            enemy.Modes = new System.Collections.Generic.List<EnemyMode>();
            // Every factory in this class adds these same four counter names before adding any
            // per-mode counter.
            enemy.Counters.Add("jumpcount", 0);
            enemy.Counters.Add("hitradcount", 0);
            enemy.Counters.Add("hitbyradcount", 0);
            enemy.Counters.Add("spawnedenemycount", 0);
            // Idle mode: no movement, a looping "idle" animation, and a single trigger that points
            // to the talking mode.
            EnemyMode idleMode = new EnemyMode();
            idleMode.ActAsCollisionTile = false;
            idleMode.AfterXMilliseconds = "none";
            idleMode.AfterXMillisecondsValue = 1000;
            idleMode.AlwaysFaceLeft = false;
            // AlwaysFaceRad is true in all three of this character's modes, while AlwaysFaceLeft
            // and AlwaysFaceRight stay false.
            idleMode.AlwaysFaceRad = true;
            idleMode.AnimationName = "idle";
            idleMode.HasGravity = true;
            idleMode.ID = "idle";
            idleMode.IgnoreWorldCollisions = false;
            idleMode.JumpForce = 0f;
            idleMode.JumpInterval = 0;
            idleMode.JumpTime = 0;
            idleMode.LoopAnimation = true;
            idleMode.MoveToDoneMode = "none";
            idleMode.MoveToMilliseconds = 1000;
            idleMode.MoveToX = -1;
            idleMode.MoveToY = -1;
            idleMode.OnAnimationEnded = "none";
            idleMode.OnCollisionBottom = "none";
            idleMode.OnCollisionLeft = "none";
            idleMode.OnCollisionRight = "none";
            idleMode.OnCollisionTop = "none";
            idleMode.OnCondition = "none";
            idleMode.OnConditionCounter = "none";
            // The operator is "greater than", yet OnCondition and OnConditionCounter are "none".
            // The other two modes of this character set the operator to "none".
            idleMode.OnConditionOperator = "greater than";
            idleMode.OnConditionValue = 0;
            idleMode.OnDamaged = "none";
            idleMode.OnHitByRad = "";
            idleMode.OnHitPointPercent = "none";
            idleMode.OnHitPointPercentValue = 0;
            idleMode.OnHitRad = "none";
            idleMode.OnXPixelsAwayRad = "none";
            idleMode.OnXPixelsAwayRadBack = true;
            idleMode.OnXPixelsAwayRadFront = true;
            idleMode.OnXPixelsAwayRadValue = 0;
            // "talking" matches the ID given to the second mode below. The value 400 goes with it,
            // and both the Back and Front flags are enabled for this check.
            idleMode.OnXPixelsFromRad = "talking";
            idleMode.OnXPixelsFromRadBack = true;
            idleMode.OnXPixelsFromRadFront = true;
            idleMode.OnXPixelsFromRadValue = 400;
            idleMode.OnYPixelsAwayRad = "none";
            idleMode.OnYPixelsAwayRadAbove = true;
            idleMode.OnYPixelsAwayRadBelow = true;
            idleMode.OnYPixelsAwayRadValue = 0;
            idleMode.OnYPixelsFromRad = "none";
            idleMode.OnYPixelsFromRadAbove = true;
            idleMode.OnYPixelsFromRadBelow = true;
            idleMode.OnYPixelsFromRadValue = 0;
            idleMode.SpawnAfterXMilliseconds = "none";
            idleMode.SpawnAfterXMillisecondsDirection = "same";
            idleMode.SpawnAfterXMillisecondsOffsetX = 0;
            idleMode.SpawnAfterXMillisecondsOffsetY = 0;
            idleMode.SpawnAfterXMillisecondsSound = "None";
            idleMode.SpawnAfterXMillisecondsValue = 1000;
            idleMode.SpawnAfterXMillisecondsX = -1;
            idleMode.SpawnAfterXMillisecondsY = -1;
            idleMode.TurnAwayFromRad = false;
            // The same case-insensitive Enum.Parse rule applies here. "invulnerablenocollision" is
            // used for every mode in this file, so a missing EnemyVulnerability member would make
            // all three factories throw.
            idleMode.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
            idleMode.XFollowRad = false;
            idleMode.XReverseAtEdge = false;
            idleMode.XReverseAtScreenEdge = false;
            idleMode.XReverseOnCollision = false;
            idleMode.XReverseOnDamage = false;
            idleMode.XReverseOnHitRad = false;
            idleMode.XSinPeriod = 0f;
            idleMode.XSinRadius = 0f;
            idleMode.XSpeed = 0f;
            idleMode.XSpeedMax = 0f;
            idleMode.YFollowRad = false;
            idleMode.YReverseAtEdge = false;
            idleMode.YReverseAtScreenEdge = false;
            idleMode.YReverseOnCollision = false;
            idleMode.YReverseOnDamage = false;
            idleMode.YReverseOnHitRad = false;
            idleMode.YSinPeriod = 0f;
            idleMode.YSinRadius = 0f;
            idleMode.YSpeed = 0f;
            idleMode.YSpeedMax = 0f;
            idleMode.AlwaysFaceRight = false;
            idleMode.IsLightSource = false;
            // The counter key is "mode", then the lowercased ID, then "count". For example, ID
            // "afterTalk" gives "modeaftertalkcount" further down. A new mode needs its own
            // counter added in the same way.
            enemy.Counters.Add("modeidlecount", 0);
            enemy.Modes.Add(idleMode);
            // Talking mode: same stationary setup as idle, but with the "talking" animation and a
            // timed link to afterTalk.
            EnemyMode talkingMode = new EnemyMode();
            talkingMode.ActAsCollisionTile = false;
            // "afterTalk" matches the third mode's ID. Its value of 3000 differs from the 1000
            // that the other modes keep while their AfterXMilliseconds is "none".
            talkingMode.AfterXMilliseconds = "afterTalk";
            talkingMode.AfterXMillisecondsValue = 3000;
            talkingMode.AlwaysFaceLeft = false;
            talkingMode.AlwaysFaceRad = true;
            talkingMode.AnimationName = "talking";
            talkingMode.HasGravity = true;
            talkingMode.ID = "talking";
            talkingMode.IgnoreWorldCollisions = false;
            talkingMode.JumpForce = 0f;
            talkingMode.JumpInterval = 0;
            talkingMode.JumpTime = 0;
            talkingMode.LoopAnimation = true;
            talkingMode.MoveToDoneMode = "none";
            talkingMode.MoveToMilliseconds = 1000;
            talkingMode.MoveToX = -1;
            talkingMode.MoveToY = -1;
            talkingMode.OnAnimationEnded = "none";
            talkingMode.OnCollisionBottom = "none";
            talkingMode.OnCollisionLeft = "none";
            talkingMode.OnCollisionRight = "none";
            talkingMode.OnCollisionTop = "none";
            talkingMode.OnCondition = "none";
            talkingMode.OnConditionCounter = "none";
            talkingMode.OnConditionOperator = "none";
            talkingMode.OnConditionValue = 0;
            talkingMode.OnDamaged = "none";
            talkingMode.OnHitByRad = "";
            talkingMode.OnHitPointPercent = "none";
            talkingMode.OnHitPointPercentValue = 0;
            talkingMode.OnHitRad = "none";
            talkingMode.OnXPixelsAwayRad = "none";
            talkingMode.OnXPixelsAwayRadBack = true;
            talkingMode.OnXPixelsAwayRadFront = true;
            talkingMode.OnXPixelsAwayRadValue = 0;
            talkingMode.OnXPixelsFromRad = "none";
            talkingMode.OnXPixelsFromRadBack = true;
            talkingMode.OnXPixelsFromRadFront = true;
            talkingMode.OnXPixelsFromRadValue = 0;
            talkingMode.OnYPixelsAwayRad = "none";
            talkingMode.OnYPixelsAwayRadAbove = true;
            talkingMode.OnYPixelsAwayRadBelow = true;
            talkingMode.OnYPixelsAwayRadValue = 0;
            talkingMode.OnYPixelsFromRad = "none";
            talkingMode.OnYPixelsFromRadAbove = true;
            talkingMode.OnYPixelsFromRadBelow = true;
            talkingMode.OnYPixelsFromRadValue = 0;
            talkingMode.SpawnAfterXMilliseconds = "none";
            // Direction is "none" and Sound is lowercase "none" here, whereas idle used "same" and
            // "None" for the same pair of fields.
            talkingMode.SpawnAfterXMillisecondsDirection = "none";
            talkingMode.SpawnAfterXMillisecondsOffsetX = 0;
            talkingMode.SpawnAfterXMillisecondsOffsetY = 0;
            talkingMode.SpawnAfterXMillisecondsSound = "none";
            talkingMode.SpawnAfterXMillisecondsValue = 1000;
            talkingMode.SpawnAfterXMillisecondsX = -1;
            talkingMode.SpawnAfterXMillisecondsY = -1;
            talkingMode.TurnAwayFromRad = false;
            talkingMode.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
            talkingMode.XFollowRad = false;
            talkingMode.XReverseAtEdge = false;
            talkingMode.XReverseAtScreenEdge = false;
            talkingMode.XReverseOnCollision = false;
            talkingMode.XReverseOnDamage = false;
            talkingMode.XReverseOnHitRad = false;
            talkingMode.XSinPeriod = 0f;
            talkingMode.XSinRadius = 0f;
            talkingMode.XSpeed = 0f;
            talkingMode.XSpeedMax = 0f;
            talkingMode.YFollowRad = false;
            talkingMode.YReverseAtEdge = false;
            talkingMode.YReverseAtScreenEdge = false;
            talkingMode.YReverseOnCollision = false;
            talkingMode.YReverseOnDamage = false;
            talkingMode.YReverseOnHitRad = false;
            talkingMode.YSinPeriod = 0f;
            talkingMode.YSinRadius = 0f;
            talkingMode.YSpeed = 0f;
            talkingMode.YSpeedMax = 0f;
            talkingMode.AlwaysFaceRight = false;
            talkingMode.IsLightSource = false;
            enemy.Counters.Add("modetalkingcount", 0);
            enemy.Modes.Add(talkingMode);
            // AfterTalk mode is a copy of idle's movement and facing setup, but without the
            // distance trigger that leads to talking.
            EnemyMode afterTalkMode = new EnemyMode();
            afterTalkMode.ActAsCollisionTile = false;
            afterTalkMode.AfterXMilliseconds = "none";
            afterTalkMode.AfterXMillisecondsValue = 1000;
            afterTalkMode.AlwaysFaceLeft = false;
            afterTalkMode.AlwaysFaceRad = true;
            // It reuses the "idle" animation name. The mode stays distinct from idle only through
            // its ID, "afterTalk".
            afterTalkMode.AnimationName = "idle";
            afterTalkMode.HasGravity = true;
            afterTalkMode.ID = "afterTalk";
            afterTalkMode.IgnoreWorldCollisions = false;
            afterTalkMode.JumpForce = 0f;
            afterTalkMode.JumpInterval = 0;
            afterTalkMode.JumpTime = 0;
            afterTalkMode.LoopAnimation = true;
            afterTalkMode.MoveToDoneMode = "none";
            afterTalkMode.MoveToMilliseconds = 1000;
            afterTalkMode.MoveToX = -1;
            afterTalkMode.MoveToY = -1;
            afterTalkMode.OnAnimationEnded = "none";
            afterTalkMode.OnCollisionBottom = "none";
            afterTalkMode.OnCollisionLeft = "none";
            afterTalkMode.OnCollisionRight = "none";
            afterTalkMode.OnCollisionTop = "none";
            afterTalkMode.OnCondition = "none";
            afterTalkMode.OnConditionCounter = "none";
            afterTalkMode.OnConditionOperator = "none";
            afterTalkMode.OnConditionValue = 0;
            afterTalkMode.OnDamaged = "none";
            // OnHitByRad is an empty string in every mode in this file, not "none" like the
            // neighbouring trigger fields.
            afterTalkMode.OnHitByRad = "";
            afterTalkMode.OnHitPointPercent = "none";
            afterTalkMode.OnHitPointPercentValue = 0;
            afterTalkMode.OnHitRad = "none";
            afterTalkMode.OnXPixelsAwayRad = "none";
            afterTalkMode.OnXPixelsAwayRadBack = true;
            afterTalkMode.OnXPixelsAwayRadFront = true;
            afterTalkMode.OnXPixelsAwayRadValue = 0;
            afterTalkMode.OnXPixelsFromRad = "none";
            afterTalkMode.OnXPixelsFromRadBack = true;
            afterTalkMode.OnXPixelsFromRadFront = true;
            afterTalkMode.OnXPixelsFromRadValue = 0;
            afterTalkMode.OnYPixelsAwayRad = "none";
            afterTalkMode.OnYPixelsAwayRadAbove = true;
            afterTalkMode.OnYPixelsAwayRadBelow = true;
            afterTalkMode.OnYPixelsAwayRadValue = 0;
            afterTalkMode.OnYPixelsFromRad = "none";
            afterTalkMode.OnYPixelsFromRadAbove = true;
            afterTalkMode.OnYPixelsFromRadBelow = true;
            afterTalkMode.OnYPixelsFromRadValue = 0;
            afterTalkMode.SpawnAfterXMilliseconds = "none";
            afterTalkMode.SpawnAfterXMillisecondsDirection = "none";
            afterTalkMode.SpawnAfterXMillisecondsOffsetX = 0;
            afterTalkMode.SpawnAfterXMillisecondsOffsetY = 0;
            afterTalkMode.SpawnAfterXMillisecondsSound = "none";
            afterTalkMode.SpawnAfterXMillisecondsValue = 1000;
            afterTalkMode.SpawnAfterXMillisecondsX = -1;
            afterTalkMode.SpawnAfterXMillisecondsY = -1;
            afterTalkMode.TurnAwayFromRad = false;
            afterTalkMode.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
            afterTalkMode.XFollowRad = false;
            afterTalkMode.XReverseAtEdge = false;
            afterTalkMode.XReverseAtScreenEdge = false;
            afterTalkMode.XReverseOnCollision = false;
            afterTalkMode.XReverseOnDamage = false;
            afterTalkMode.XReverseOnHitRad = false;
            afterTalkMode.XSinPeriod = 0f;
            afterTalkMode.XSinRadius = 0f;
            afterTalkMode.XSpeed = 0f;
            afterTalkMode.XSpeedMax = 0f;
            afterTalkMode.YFollowRad = false;
            afterTalkMode.YReverseAtEdge = false;
            afterTalkMode.YReverseAtScreenEdge = false;
            afterTalkMode.YReverseOnCollision = false;
            afterTalkMode.YReverseOnDamage = false;
            afterTalkMode.YReverseOnHitRad = false;
            afterTalkMode.YSinPeriod = 0f;
            afterTalkMode.YSinRadius = 0f;
            afterTalkMode.YSpeed = 0f;
            afterTalkMode.YSpeedMax = 0f;
            afterTalkMode.AlwaysFaceRight = false;
            afterTalkMode.IsLightSource = false;
            enemy.Counters.Add("modeaftertalkcount", 0);
            enemy.Modes.Add(afterTalkMode);
            return enemy;
        }

        /// <summary>
        /// Returns a poison effect whose idle mode plays a non-looping animation and names "dead"
        /// in OnAnimationEnded, which matches the ID of the second mode. The dead mode's own
        /// triggers are all "none". Both modes set YSpeed to -1 and turn gravity off. This factory
        /// is the only one in the file with a non-zero DrainDamage.
        /// </summary>
        public static Enemy Getbullet_smallPoison(GraphicsDevice graphics)
        {
            Enemy enemy = new Enemy();
            // The effect_smallPoison.xml path differs from the method name's bullet_ wording. Both
            // calls must still use the same path.
            enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\effect_smallPoison.xml");
            enemy.animationHelper = new AnimationHelper("animations\\effect_smallPoison.xml", string.Empty);
            enemy.OverrideWidth = -1;
            enemy.OverrideHeight = -1;
            enemy.OffsetX = 0;
            enemy.OffsetY = 0;
            enemy.DestroyOnCollion = false;
            enemy.DieOnCollisionWithRad = false;
            enemy.MaxHitPoints = 1;
            enemy.ShakeScreenOnDeath = false;
            enemy.DamagePoints = 0;
            enemy.TouchDamageTop = true;
            enemy.TouchDamageBottom = true;
            enemy.TouchDamageFront = true;
            enemy.TouchDamageBack = true;
            enemy.scrapType = (GameEngine.Enemies.Scrap.ScrapType)System.Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "None", true);
            // A drain of 3 is paired with an interval of 1000, while DamagePoints stays 0. So any
            // damage from this entity comes from the drain settings, not from touch damage.
            enemy.DrainDamage = 3;
            enemy.DrainDamageInterval = 1000;
            enemy.CanMoveRad = false;
            enemy.IsBoss = false;
            enemy.Name = "";
            // Gravity is off both here and in both modes, unlike the other two factories.
            enemy.HasGravity = false;
            enemy.Mass = 16f;
            enemy.DamageEffect = "None";
            enemy.DamageSound = "None";
            enemy.DeathSound = "None";
            enemy.SpawnOnDeath = "none";
            enemy.SpawnOnDeathDirection = "none";
            enemy.SpawnOnDeathX = -1;
            enemy.SpawnOnDeathY = -1;
            enemy.SpawnOnDeathOffsetX = 0;
            enemy.SpawnOnDeathOffsetY = 0;
            enemy.Modes = new System.Collections.Generic.List<EnemyMode>();
            enemy.Counters.Add("jumpcount", 0);
            enemy.Counters.Add("hitradcount", 0);
            enemy.Counters.Add("hitbyradcount", 0);
            enemy.Counters.Add("spawnedenemycount", 0);
            EnemyMode idleMode = new EnemyMode();
            idleMode.ActAsCollisionTile = false;
            idleMode.AfterXMilliseconds = "none";
            idleMode.AfterXMillisecondsValue = 1000;
            idleMode.AlwaysFaceLeft = false;
            // AlwaysFaceRad, AlwaysFaceLeft and AlwaysFaceRight are all false in both of this
            // effect's modes.
            idleMode.AlwaysFaceRad = false;
            idleMode.AnimationName = "idle";
            idleMode.HasGravity = false;
            idleMode.ID = "idle";
            idleMode.IgnoreWorldCollisions = false;
            idleMode.JumpForce = 0f;
            idleMode.JumpInterval = 0;
            idleMode.JumpTime = 0;
            // LoopAnimation is false, and OnAnimationEnded names "dead". Setting the animation to
            // loop could keep the end of the animation from being reached, which would break this
            // single link to the dead mode.
            idleMode.LoopAnimation = false;
            idleMode.MoveToDoneMode = "none";
            idleMode.MoveToMilliseconds = 1000;
            idleMode.MoveToX = -1;
            idleMode.MoveToY = -1;
            idleMode.OnAnimationEnded = "dead";
            idleMode.OnCollisionBottom = "none";
            idleMode.OnCollisionLeft = "none";
            idleMode.OnCollisionRight = "none";
            idleMode.OnCollisionTop = "none";
            idleMode.OnCondition = "none";
            idleMode.OnConditionCounter = "none";
            idleMode.OnConditionOperator = "none";
            // OnConditionValue is 1 in both modes, although OnCondition and OnConditionOperator
            // are "none".
            idleMode.OnConditionValue = 1;
            idleMode.OnDamaged = "none";
            idleMode.OnHitByRad = "";
            idleMode.OnHitPointPercent = "none";
            idleMode.OnHitPointPercentValue = 0;
            idleMode.OnHitRad = "none";
            idleMode.OnXPixelsAwayRad = "none";
            // All the Back, Front, Above and Below flags are false in this effect's modes, while
            // all of them are true in the character's modes. The matching distance triggers are
            // "none" in both cases.
            idleMode.OnXPixelsAwayRadBack = false;
            idleMode.OnXPixelsAwayRadFront = false;
            idleMode.OnXPixelsAwayRadValue = 0;
            idleMode.OnXPixelsFromRad = "none";
            idleMode.OnXPixelsFromRadBack = false;
            idleMode.OnXPixelsFromRadFront = false;
            idleMode.OnXPixelsFromRadValue = 0;
            idleMode.OnYPixelsAwayRad = "none";
            idleMode.OnYPixelsAwayRadAbove = false;
            idleMode.OnYPixelsAwayRadBelow = false;
            idleMode.OnYPixelsAwayRadValue = 0;
            idleMode.OnYPixelsFromRad = "none";
            idleMode.OnYPixelsFromRadAbove = false;
            idleMode.OnYPixelsFromRadBelow = false;
            idleMode.OnYPixelsFromRadValue = 0;
            idleMode.SpawnAfterXMilliseconds = "none";
            idleMode.SpawnAfterXMillisecondsDirection = "none";
            idleMode.SpawnAfterXMillisecondsOffsetX = 0;
            idleMode.SpawnAfterXMillisecondsOffsetY = 0;
            idleMode.SpawnAfterXMillisecondsSound = "none";
            idleMode.SpawnAfterXMillisecondsValue = 1000;
            idleMode.SpawnAfterXMillisecondsX = -1;
            idleMode.SpawnAfterXMillisecondsY = -1;
            idleMode.TurnAwayFromRad = false;
            idleMode.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
            idleMode.XFollowRad = false;
            idleMode.XReverseAtEdge = false;
            idleMode.XReverseAtScreenEdge = false;
            idleMode.XReverseOnCollision = false;
            idleMode.XReverseOnDamage = false;
            idleMode.XReverseOnHitRad = false;
            idleMode.XSinPeriod = 0f;
            idleMode.XSinRadius = 0f;
            idleMode.XSpeed = 0f;
            idleMode.XSpeedMax = 0f;
            idleMode.YFollowRad = false;
            idleMode.YReverseAtEdge = false;
            idleMode.YReverseAtScreenEdge = false;
            idleMode.YReverseOnCollision = false;
            idleMode.YReverseOnDamage = false;
            idleMode.YReverseOnHitRad = false;
            idleMode.YSinPeriod = 0f;
            idleMode.YSinRadius = 0f;
            // YSpeed is -1 with YSpeedMax 0. The dead mode repeats the same pair, so switching
            // modes does not change the vertical speed setting.
            idleMode.YSpeed = -1f;
            idleMode.YSpeedMax = 0f;
            idleMode.AlwaysFaceRight = false;
            idleMode.IsLightSource = false;
            enemy.Counters.Add("modeidlecount", 0);
            enemy.Modes.Add(idleMode);
            // Dead mode: a non-looping "dead" animation. None of its trigger fields names another
            // mode's ID.
            EnemyMode deadMode = new EnemyMode();
            deadMode.ActAsCollisionTile = false;
            deadMode.AfterXMilliseconds = "none";
            deadMode.AfterXMillisecondsValue = 1000;
            deadMode.AlwaysFaceLeft = false;
            deadMode.AlwaysFaceRad = false;
            deadMode.AnimationName = "dead";
            deadMode.HasGravity = false;
            deadMode.ID = "dead";
            deadMode.IgnoreWorldCollisions = false;
            deadMode.JumpForce = 0f;
            deadMode.JumpInterval = 0;
            deadMode.JumpTime = 0;
            // LoopAnimation is false again, but OnAnimationEnded is "none", so the end of this
            // animation names no next mode.
            deadMode.LoopAnimation = false;
            deadMode.MoveToDoneMode = "none";
            deadMode.MoveToMilliseconds = 1000;
            deadMode.MoveToX = -1;
            deadMode.MoveToY = -1;
            deadMode.OnAnimationEnded = "none";
            deadMode.OnCollisionBottom = "none";
            deadMode.OnCollisionLeft = "none";
            deadMode.OnCollisionRight = "none";
            deadMode.OnCollisionTop = "none";
            deadMode.OnCondition = "none";
            deadMode.OnConditionCounter = "none";
            deadMode.OnConditionOperator = "none";
            deadMode.OnConditionValue = 1;
            deadMode.OnDamaged = "none";
            deadMode.OnHitByRad = "";
            deadMode.OnHitPointPercent = "none";
            deadMode.OnHitPointPercentValue = 0;
            deadMode.OnHitRad = "none";
            deadMode.OnXPixelsAwayRad = "none";
            deadMode.OnXPixelsAwayRadBack = false;
            deadMode.OnXPixelsAwayRadFront = false;
            deadMode.OnXPixelsAwayRadValue = 0;
            deadMode.OnXPixelsFromRad = "none";
            deadMode.OnXPixelsFromRadBack = false;
            deadMode.OnXPixelsFromRadFront = false;
            deadMode.OnXPixelsFromRadValue = 0;
            deadMode.OnYPixelsAwayRad = "none";
            deadMode.OnYPixelsAwayRadAbove = false;
            deadMode.OnYPixelsAwayRadBelow = false;
            deadMode.OnYPixelsAwayRadValue = 0;
            deadMode.OnYPixelsFromRad = "none";
            deadMode.OnYPixelsFromRadAbove = false;
            deadMode.OnYPixelsFromRadBelow = false;
            deadMode.OnYPixelsFromRadValue = 0;
            deadMode.SpawnAfterXMilliseconds = "none";
            deadMode.SpawnAfterXMillisecondsDirection = "none";
            deadMode.SpawnAfterXMillisecondsOffsetX = 0;
            deadMode.SpawnAfterXMillisecondsOffsetY = 0;
            deadMode.SpawnAfterXMillisecondsSound = "none";
            deadMode.SpawnAfterXMillisecondsValue = 1000;
            deadMode.SpawnAfterXMillisecondsX = -1;
            deadMode.SpawnAfterXMillisecondsY = -1;
            deadMode.TurnAwayFromRad = false;
            deadMode.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
            deadMode.XFollowRad = false;
            deadMode.XReverseAtEdge = false;
            deadMode.XReverseAtScreenEdge = false;
            deadMode.XReverseOnCollision = false;
            deadMode.XReverseOnDamage = false;
            deadMode.XReverseOnHitRad = false;
            deadMode.XSinPeriod = 0f;
            deadMode.XSinRadius = 0f;
            deadMode.XSpeed = 0f;
            deadMode.XSpeedMax = 0f;
            deadMode.YFollowRad = false;
            deadMode.YReverseAtEdge = false;
            deadMode.YReverseAtScreenEdge = false;
            deadMode.YReverseOnCollision = false;
            deadMode.YReverseOnDamage = false;
            deadMode.YReverseOnHitRad = false;
            deadMode.YSinPeriod = 0f;
            deadMode.YSinRadius = 0f;
            deadMode.YSpeed = -1f;
            deadMode.YSpeedMax = 0f;
            deadMode.AlwaysFaceRight = false;
            deadMode.IsLightSource = false;
            // The counter key follows the usual pattern, giving "modedeadcount" for ID "dead".
            enemy.Counters.Add("modedeadcount", 0);
            enemy.Modes.Add(deadMode);
            return enemy;
        }

        /// <summary>
        /// Returns a flag bullet with a single idle mode. It is the only entity here with touch
        /// damage (DamagePoints 1), entity gravity on, Mass 10, and named damage effect and sounds.
        /// Its mode ignores world collisions and sets YSpeed to 10. With only one mode, no trigger
        /// string links anywhere.
        /// </summary>
        public static Enemy Getbullet_flag(GraphicsDevice graphics)
        {
            Enemy enemy = new Enemy();
            enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\bullet_flag.xml");
            enemy.animationHelper = new AnimationHelper("animations\\bullet_flag.xml", string.Empty);
            enemy.OverrideWidth = -1;
            enemy.OverrideHeight = -1;
            enemy.OffsetX = 0;
            enemy.OffsetY = 0;
            enemy.DestroyOnCollion = false;
            enemy.DieOnCollisionWithRad = false;
            enemy.MaxHitPoints = 1;
            enemy.ShakeScreenOnDeath = false;
            enemy.DamagePoints = 1;
            enemy.TouchDamageTop = true;
            enemy.TouchDamageBottom = true;
            enemy.TouchDamageFront = true;
            enemy.TouchDamageBack = true;
            enemy.scrapType = (GameEngine.Enemies.Scrap.ScrapType)System.Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "None", true);
            enemy.DrainDamage = 0;
            enemy.DrainDamageInterval = 1000;
            enemy.CanMoveRad = false;
            enemy.IsBoss = false;
            enemy.Name = "";
            // Gravity is on at both entity and mode level. Mass is 10, compared with 16 in the
            // other two factories.
            enemy.HasGravity = true;
            enemy.Mass = 10f;
            // These are the only non-"None" effect and sound names in this class. Any lookup that
            // uses them has to find exactly these strings.
            enemy.DamageEffect = "Blood";
            enemy.DamageSound = "damage";
            enemy.DeathSound = "smallDeath";
            enemy.SpawnOnDeath = "none";
            enemy.SpawnOnDeathDirection = "none";
            enemy.SpawnOnDeathX = -1;
            enemy.SpawnOnDeathY = -1;
            enemy.SpawnOnDeathOffsetX = 0;
            enemy.SpawnOnDeathOffsetY = 0;
            enemy.Modes = new System.Collections.Generic.List<EnemyMode>();
            enemy.Counters.Add("jumpcount", 0);
            enemy.Counters.Add("hitradcount", 0);
            enemy.Counters.Add("hitbyradcount", 0);
            enemy.Counters.Add("spawnedenemycount", 0);
            EnemyMode idleMode = new EnemyMode();
            idleMode.ActAsCollisionTile = false;
            idleMode.AfterXMilliseconds = "none";
            idleMode.AfterXMillisecondsValue = 1000;
            idleMode.AlwaysFaceLeft = false;
            idleMode.AlwaysFaceRad = false;
            idleMode.AnimationName = "idle";
            idleMode.HasGravity = true;
            idleMode.ID = "idle";
            // IgnoreWorldCollisions is true only in this mode. All four OnCollision triggers are
            // "none", so no collision trigger names a mode here.
            idleMode.IgnoreWorldCollisions = true;
            idleMode.JumpForce = 0f;
            idleMode.JumpInterval = 0;
            idleMode.JumpTime = 0;
            idleMode.LoopAnimation = true;
            idleMode.MoveToDoneMode = "none";
            idleMode.MoveToMilliseconds = 1000;
            idleMode.MoveToX = -1;
            idleMode.MoveToY = -1;
            idleMode.OnAnimationEnded = "none";
            idleMode.OnCollisionBottom = "none";
            idleMode.OnCollisionLeft = "none";
            idleMode.OnCollisionRight = "none";
            idleMode.OnCollisionTop = "none";
            idleMode.OnCondition = "none";
            idleMode.OnConditionCounter = "none";
            // The operator is "greater than" with OnCondition "none", the same combination as the
            // character's idle mode.
            idleMode.OnConditionOperator = "greater than";
            idleMode.OnConditionValue = 0;
            idleMode.OnDamaged = "none";
            idleMode.OnHitByRad = "";
            idleMode.OnHitPointPercent = "none";
            idleMode.OnHitPointPercentValue = 0;
            idleMode.OnHitRad = "none";
            idleMode.OnXPixelsAwayRad = "none";
            idleMode.OnXPixelsAwayRadBack = false;
            idleMode.OnXPixelsAwayRadFront = false;
            idleMode.OnXPixelsAwayRadValue = 0;
            idleMode.OnXPixelsFromRad = "none";
            idleMode.OnXPixelsFromRadBack = false;
            idleMode.OnXPixelsFromRadFront = false;
            idleMode.OnXPixelsFromRadValue = 0;
            idleMode.OnYPixelsAwayRad = "none";
            idleMode.OnYPixelsAwayRadAbove = false;
            idleMode.OnYPixelsAwayRadBelow = false;
            idleMode.OnYPixelsAwayRadValue = 0;
            idleMode.OnYPixelsFromRad = "none";
            idleMode.OnYPixelsFromRadAbove = false;
            idleMode.OnYPixelsFromRadBelow = false;
            idleMode.OnYPixelsFromRadValue = 0;
            idleMode.SpawnAfterXMilliseconds = "none";
            // Direction "same" and Sound "None" match the character's idle mode. This mode also
            // sets SpawnAfterXMillisecondsValue to 0 instead of 1000, while
            // SpawnAfterXMilliseconds stays "none".
            idleMode.SpawnAfterXMillisecondsDirection = "same";
            idleMode.SpawnAfterXMillisecondsOffsetX = 0;
            idleMode.SpawnAfterXMillisecondsOffsetY = 0;
            idleMode.SpawnAfterXMillisecondsSound = "None";
            idleMode.SpawnAfterXMillisecondsValue = 0;
            idleMode.SpawnAfterXMillisecondsX = -1;
            idleMode.SpawnAfterXMillisecondsY = -1;
            idleMode.TurnAwayFromRad = false;
            idleMode.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
            idleMode.XFollowRad = false;
            idleMode.XReverseAtEdge = false;
            idleMode.XReverseAtScreenEdge = false;
            idleMode.XReverseOnCollision = false;
            idleMode.XReverseOnDamage = false;
            idleMode.XReverseOnHitRad = false;
            idleMode.XSinPeriod = 0f;
            idleMode.XSinRadius = 0f;
            idleMode.XSpeed = 0f;
            idleMode.XSpeedMax = 0f;
            idleMode.YFollowRad = false;
            idleMode.YReverseAtEdge = false;
            idleMode.YReverseAtScreenEdge = false;
            idleMode.YReverseOnCollision = false;
            idleMode.YReverseOnDamage = false;
            idleMode.YReverseOnHitRad = false;
            idleMode.YSinPeriod = 0f;
            idleMode.YSinRadius = 0f;
            // YSpeed is 10, positive and ten times the magnitude of the poison effect's -1.
            // Gravity also stays enabled here.
            idleMode.YSpeed = 10f;
            idleMode.YSpeedMax = 0f;
            idleMode.AlwaysFaceRight = false;
            idleMode.IsLightSource = false;
            // Only one mode counter is added, because Modes holds just this idle mode.
            enemy.Counters.Add("modeidlecount", 0);
            enemy.Modes.Add(idleMode);
            return enemy;
        }
    }
}
