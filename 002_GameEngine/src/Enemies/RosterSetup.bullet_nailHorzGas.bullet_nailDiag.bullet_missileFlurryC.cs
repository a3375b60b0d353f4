/*
 * Builds three projectile enemies from fixed settings: a horizontal nail that can switch into a
 * gas-spawning mode, a diagonal nail with a single mode, and a missile with a launch, flight and
 * dead sequence. Each factory creates a new Enemy and takes its spritesheet and animation data
 * from one animation XML. It then sets the enemy-wide fields and appends EnemyMode objects whose
 * string fields name one another by ID, so every mode transition named in a method points into
 * that method's own mode list. Four default counters are added first, then one counter per mode as
 * each mode is appended. The methods share no state, and the GraphicsDevice argument is used only
 * for the spritesheet call.
 */
using System;
using System.Collections.Generic;
using GameEngine.Enemies;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
        // Get bullet_nailHorzGas
        public static Enemy Getbullet_nailHorzGas(GraphicsDevice graphics)
        {
            // The horizontal nail's enemy-wide block sets 1 hit point, 6 damage points, touch
            // damage on all four sides, no gravity, mass 16 and no spawn on death, with
            // DestroyOnCollion and DieOnCollisionWithRad both true. The same XML path is passed to
            // both the spritesheet call and the AnimationHelper, so the two must be changed
            // together or the sheet and the animation data would come from different files. The
            // scrapType line calls Enum.Parse with ignoreCase set to true on "None". The text
            // therefore has to match a ScrapType member name in some letter case, or the call
            // throws an ArgumentException before any enemy is returned.
            Enemy enemy = new Enemy();
            // Spritesheet
            enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\bullet_NailHorz.xml");
            // AnimationHelper
            enemy.animationHelper = new AnimationHelper("animations\\bullet_NailHorz.xml", string.Empty);
            // OverrideWidth
            enemy.OverrideWidth = -1;
            // OverrideHeight
            enemy.OverrideHeight = -1;
            // OffsetX
            enemy.OffsetX = 0;
            // OffsetY
            enemy.OffsetY = 0;
            // DestroyOnCollion
            enemy.DestroyOnCollion = true;
            // DieOnCollisionWithRad
            enemy.DieOnCollisionWithRad = true;
            // MaxHitPoints
            enemy.MaxHitPoints = 1;
            // ShakeScreenOnDeath
            enemy.ShakeScreenOnDeath = false;
            // DamagePoints
            enemy.DamagePoints = 6;
            // TouchDamageTop
            enemy.TouchDamageTop = true;
            // TouchDamageBottom
            enemy.TouchDamageBottom = true;
            // TouchDamageFront
            enemy.TouchDamageFront = true;
            // TouchDamageBack
            enemy.TouchDamageBack = true;
            // scrapType
            enemy.scrapType = (GameEngine.Enemies.Scrap.ScrapType)System.Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "None", true);
            // DrainDamage
            enemy.DrainDamage = 0;
            // DrainDamageInterval
            enemy.DrainDamageInterval = 1000;
            // CanMoveRad
            enemy.CanMoveRad = false;
            // IsBoss
            enemy.IsBoss = false;
            // Name
            enemy.Name = "";
            // HasGravity
            enemy.HasGravity = false;
            // Mass
            enemy.Mass = 16f;
            // DamageEffect
            enemy.DamageEffect = "None";
            // DamageSound
            enemy.DamageSound = "None";
            // DeathSound
            enemy.DeathSound = "None";
            // SpawnOnDeath
            enemy.SpawnOnDeath = "none";
            // SpawnOnDeathDirection
            enemy.SpawnOnDeathDirection = "opposite";
            // SpawnOnDeathX
            enemy.SpawnOnDeathX = -1;
            // SpawnOnDeathY
            enemy.SpawnOnDeathY = -1;
            // SpawnOnDeathOffsetX
            enemy.SpawnOnDeathOffsetX = 0;
            // SpawnOnDeathOffsetY
            enemy.SpawnOnDeathOffsetY = 0;
            // Enemy modes
            enemy.Modes = new List<EnemyMode>();
            // Counters is never assigned in this method, so the factory relies on the Enemy
            // constructor having already created the collection; if it had not, this first Add
            // would throw a NullReferenceException. These four default keys are written the same
            // way, in the same order, in all three factories of this file. Code that reads one of
            // them by name can therefore expect it on every enemy built here.
            enemy.Counters.Add("jumpcount", 0); // default
            // Every counter starts at zero, and nothing in this method changes a counter after
            // adding it, so any counting happens in code outside this file.
            enemy.Counters.Add("hitradcount", 0); // default
            // hitbyradcount and the hitradcount key above differ only by the word "by". Copy both
            // spellings exactly when adding another factory, so the keys stay the same across
            // every enemy.
            enemy.Counters.Add("hitbyradcount", 0); // default
            // spawnedenemycount is added even though this nail's SpawnOnDeath is "none". In this
            // method, the only spawn setting that names something other than "none" is the
            // gasSpawn mode's SpawnAfterXMilliseconds value, "enemies:1055".
            enemy.Counters.Add("spawnedenemycount", 0); // default

            // EnemyMode
            EnemyMode enemyMode = new EnemyMode();
            // ActAsCollisionTile
            enemyMode.ActAsCollisionTile = false;
            // AfterXMilliseconds
            enemyMode.AfterXMilliseconds = "none";
            // AfterXMillisecondsValue
            enemyMode.AfterXMillisecondsValue = 1000;
            // AlwaysFaceLeft
            enemyMode.AlwaysFaceLeft = false;
            // AlwaysFaceRad
            enemyMode.AlwaysFaceRad = false;
            // AnimationName
            enemyMode.AnimationName = "idle";
            // HasGravity
            enemyMode.HasGravity = false;
            // ID
            enemyMode.ID = "idle";
            // IgnoreWorldCollisions
            enemyMode.IgnoreWorldCollisions = false;
            // JumpForce
            enemyMode.JumpForce = 0;
            // JumpInterval
            enemyMode.JumpInterval = 0;
            // JumpTime
            enemyMode.JumpTime = 0;
            // LoopAnimation
            enemyMode.LoopAnimation = true;
            // MoveToDoneMode
            enemyMode.MoveToDoneMode = "none";
            // MoveToMilliseconds
            enemyMode.MoveToMilliseconds = 1000;
            // MoveToX
            enemyMode.MoveToX = -1;
            // MoveToY
            enemyMode.MoveToY = -1;
            // OnAnimationEnded
            enemyMode.OnAnimationEnded = "none";
            // OnCollisionBottom
            enemyMode.OnCollisionBottom = "none";
            // OnCollisionLeft
            enemyMode.OnCollisionLeft = "gasSpawn";
            // OnCollisionRight
            enemyMode.OnCollisionRight = "gasSpawn";
            // OnCollisionTop
            enemyMode.OnCollisionTop = "none";
            // OnCondition
            enemyMode.OnCondition = "none";
            // OnConditionCounter
            enemyMode.OnConditionCounter = "none";
            // OnConditionOperator
            enemyMode.OnConditionOperator = "greater than";
            // OnConditionValue
            enemyMode.OnConditionValue = 0;
            // OnDamaged
            enemyMode.OnDamaged = "none";
            // OnHitByRad
            enemyMode.OnHitByRad = "";
            // OnHitPointPercent
            enemyMode.OnHitPointPercent = "none";
            // OnHitPointPercentValue
            enemyMode.OnHitPointPercentValue = 0;
            // OnHitRad
            enemyMode.OnHitRad = "dead";
            // OnXPixelsAwayRad
            enemyMode.OnXPixelsAwayRad = "none";
            // OnXPixelsAwayRadBack
            enemyMode.OnXPixelsAwayRadBack = true;
            // OnXPixelsAwayRadFront
            enemyMode.OnXPixelsAwayRadFront = true;
            // OnXPixelsAwayRadValue
            enemyMode.OnXPixelsAwayRadValue = 0;
            // OnXPixelsFromRad
            enemyMode.OnXPixelsFromRad = "none";
            // OnXPixelsFromRadBack
            enemyMode.OnXPixelsFromRadBack = true;
            // OnXPixelsFromRadFront
            enemyMode.OnXPixelsFromRadFront = true;
            // OnXPixelsFromRadValue
            enemyMode.OnXPixelsFromRadValue = 0;
            // OnYPixelsAwayRad
            enemyMode.OnYPixelsAwayRad = "none";
            // OnYPixelsAwayRadAbove
            enemyMode.OnYPixelsAwayRadAbove = true;
            // OnYPixelsAwayRadBelow
            enemyMode.OnYPixelsAwayRadBelow = true;
            // OnYPixelsAwayRadValue
            enemyMode.OnYPixelsAwayRadValue = 0;
            // OnYPixelsFromRad
            enemyMode.OnYPixelsFromRad = "none";
            // OnYPixelsFromRadAbove
            enemyMode.OnYPixelsFromRadAbove = true;
            // OnYPixelsFromRadBelow
            enemyMode.OnYPixelsFromRadBelow = true;
            // OnYPixelsFromRadValue
            enemyMode.OnYPixelsFromRadValue = 0;
            // SpawnAfterXMilliseconds
            enemyMode.SpawnAfterXMilliseconds = "none";
            // SpawnAfterXMillisecondsDirection
            enemyMode.SpawnAfterXMillisecondsDirection = "same";
            // SpawnAfterXMillisecondsOffsetX
            enemyMode.SpawnAfterXMillisecondsOffsetX = 0;
            // SpawnAfterXMillisecondsOffsetY
            enemyMode.SpawnAfterXMillisecondsOffsetY = 0;
            // SpawnAfterXMillisecondsSound
            enemyMode.SpawnAfterXMillisecondsSound = "None";
            // SpawnAfterXMillisecondsValue
            enemyMode.SpawnAfterXMillisecondsValue = 1000;
            // SpawnAfterXMillisecondsX
            enemyMode.SpawnAfterXMillisecondsX = -1;
            // SpawnAfterXMillisecondsY
            enemyMode.SpawnAfterXMillisecondsY = -1;
            // TurnAwayFromRad
            enemyMode.TurnAwayFromRad = false;
            // Vulnerability
            enemyMode.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
            // XFollowRad
            enemyMode.XFollowRad = false;
            // XReverseAtEdge
            enemyMode.XReverseAtEdge = false;
            // XReverseAtScreenEdge
            enemyMode.XReverseAtScreenEdge = false;
            // XReverseOnCollision
            enemyMode.XReverseOnCollision = false;
            // XReverseOnDamage
            enemyMode.XReverseOnDamage = false;
            // XReverseOnHitRad
            enemyMode.XReverseOnHitRad = false;
            // XSinPeriod
            enemyMode.XSinPeriod = 0;
            // XSinRadius
            enemyMode.XSinRadius = 0;
            // XSpeed
            enemyMode.XSpeed = 12f;
            // XSpeedMax
            enemyMode.XSpeedMax = 12f;
            // YFollowRad
            enemyMode.YFollowRad = false;
            // YReverseAtEdge
            enemyMode.YReverseAtEdge = false;
            // YReverseAtScreenEdge
            enemyMode.YReverseAtScreenEdge = false;
            // YReverseOnCollision
            enemyMode.YReverseOnCollision = false;
            // YReverseOnDamage
            enemyMode.YReverseOnDamage = false;
            // YReverseOnHitRad
            enemyMode.YReverseOnHitRad = false;
            // YSinPeriod
            enemyMode.YSinPeriod = 0;
            // YSinRadius
            enemyMode.YSinRadius = 0;
            // YSpeed
            enemyMode.YSpeed = 0f;
            // YSpeedMax
            enemyMode.YSpeedMax = 0f;
            // AlwaysFaceRight
            enemyMode.AlwaysFaceRight = false;
            // IsLightSource
            enemyMode.IsLightSource = false;
            // Enemy mode counters
            enemy.Counters.Add( "modeidlecount", 0 );
            // The idle mode is the first entry in Modes. It sets XSpeed and XSpeedMax to 12 and
            // YSpeed and YSpeedMax to 0, so its configured travel is along X only; whether 12 is
            // applied per frame or per second is decided outside this file. OnCollisionLeft and
            // OnCollisionRight both name "gasSpawn", the ID of the second mode, while top and
            // bottom collisions stay "none". OnHitRad names "dead", the third mode. The counter
            // key modeidlecount is "mode", plus the lowercase ID, plus "count", a pattern that
            // every mode counter in this file follows.
            enemy.Modes.Add( enemyMode);

            // EnemyMode
            EnemyMode enemyMode2 = new EnemyMode();
            // ActAsCollisionTile
            enemyMode2.ActAsCollisionTile = false;
            // AfterXMilliseconds
            enemyMode2.AfterXMilliseconds = "dead";
            // AfterXMillisecondsValue
            enemyMode2.AfterXMillisecondsValue = 25;
            // AlwaysFaceLeft
            enemyMode2.AlwaysFaceLeft = false;
            // AlwaysFaceRad
            enemyMode2.AlwaysFaceRad = false;
            // AnimationName
            enemyMode2.AnimationName = "idle";
            // HasGravity
            enemyMode2.HasGravity = false;
            // ID
            enemyMode2.ID = "gasSpawn";
            // IgnoreWorldCollisions
            enemyMode2.IgnoreWorldCollisions = false;
            // JumpForce
            enemyMode2.JumpForce = 0;
            // JumpInterval
            enemyMode2.JumpInterval = 0;
            // JumpTime
            enemyMode2.JumpTime = 0;
            // LoopAnimation
            enemyMode2.LoopAnimation = true;
            // MoveToDoneMode
            enemyMode2.MoveToDoneMode = "none";
            // MoveToMilliseconds
            enemyMode2.MoveToMilliseconds = 1000;
            // MoveToX
            enemyMode2.MoveToX = -1;
            // MoveToY
            enemyMode2.MoveToY = -1;
            // OnAnimationEnded
            enemyMode2.OnAnimationEnded = "none";
            // OnCollisionBottom
            enemyMode2.OnCollisionBottom = "none";
            // OnCollisionLeft
            enemyMode2.OnCollisionLeft = "none";
            // OnCollisionRight
            enemyMode2.OnCollisionRight = "none";
            // OnCollisionTop
            enemyMode2.OnCollisionTop = "none";
            // OnCondition
            enemyMode2.OnCondition = "none";
            // OnConditionCounter
            enemyMode2.OnConditionCounter = "none";
            // OnConditionOperator
            enemyMode2.OnConditionOperator = "none";
            // OnConditionValue
            enemyMode2.OnConditionValue = 0;
            // OnDamaged
            enemyMode2.OnDamaged = "none";
            // OnHitByRad
            enemyMode2.OnHitByRad = "";
            // OnHitPointPercent
            enemyMode2.OnHitPointPercent = "none";
            // OnHitPointPercentValue
            enemyMode2.OnHitPointPercentValue = 0;
            // OnHitRad
            enemyMode2.OnHitRad = "none";
            // OnXPixelsAwayRad
            enemyMode2.OnXPixelsAwayRad = "none";
            // OnXPixelsAwayRadBack
            enemyMode2.OnXPixelsAwayRadBack = true;
            // OnXPixelsAwayRadFront
            enemyMode2.OnXPixelsAwayRadFront = true;
            // OnXPixelsAwayRadValue
            enemyMode2.OnXPixelsAwayRadValue = 0;
            // OnXPixelsFromRad
            enemyMode2.OnXPixelsFromRad = "none";
            // OnXPixelsFromRadBack
            enemyMode2.OnXPixelsFromRadBack = true;
            // OnXPixelsFromRadFront
            enemyMode2.OnXPixelsFromRadFront = true;
            // OnXPixelsFromRadValue
            enemyMode2.OnXPixelsFromRadValue = 0;
            // OnYPixelsAwayRad
            enemyMode2.OnYPixelsAwayRad = "none";
            // OnYPixelsAwayRadAbove
            enemyMode2.OnYPixelsAwayRadAbove = true;
            // OnYPixelsAwayRadBelow
            enemyMode2.OnYPixelsAwayRadBelow = true;
            // OnYPixelsAwayRadValue
            enemyMode2.OnYPixelsAwayRadValue = 0;
            // OnYPixelsFromRad
            enemyMode2.OnYPixelsFromRad = "none";
            // OnYPixelsFromRadAbove
            enemyMode2.OnYPixelsFromRadAbove = true;
            // OnYPixelsFromRadBelow
            enemyMode2.OnYPixelsFromRadBelow = true;
            // OnYPixelsFromRadValue
            enemyMode2.OnYPixelsFromRadValue = 0;
            // SpawnAfterXMilliseconds
            enemyMode2.SpawnAfterXMilliseconds = "enemies:1055";
            // SpawnAfterXMillisecondsDirection
            enemyMode2.SpawnAfterXMillisecondsDirection = "opposite";
            // SpawnAfterXMillisecondsOffsetX
            enemyMode2.SpawnAfterXMillisecondsOffsetX = 0;
            // SpawnAfterXMillisecondsOffsetY
            enemyMode2.SpawnAfterXMillisecondsOffsetY = 0;
            // SpawnAfterXMillisecondsSound
            enemyMode2.SpawnAfterXMillisecondsSound = "None";
            // SpawnAfterXMillisecondsValue
            enemyMode2.SpawnAfterXMillisecondsValue = 15;
            // SpawnAfterXMillisecondsX
            enemyMode2.SpawnAfterXMillisecondsX = -1;
            // SpawnAfterXMillisecondsY
            enemyMode2.SpawnAfterXMillisecondsY = -1;
            // TurnAwayFromRad
            enemyMode2.TurnAwayFromRad = false;
            // Vulnerability
            enemyMode2.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
            // XFollowRad
            enemyMode2.XFollowRad = false;
            // XReverseAtEdge
            enemyMode2.XReverseAtEdge = false;
            // XReverseAtScreenEdge
            enemyMode2.XReverseAtScreenEdge = false;
            // XReverseOnCollision
            enemyMode2.XReverseOnCollision = false;
            // XReverseOnDamage
            enemyMode2.XReverseOnDamage = false;
            // XReverseOnHitRad
            enemyMode2.XReverseOnHitRad = false;
            // XSinPeriod
            enemyMode2.XSinPeriod = 0;
            // XSinRadius
            enemyMode2.XSinRadius = 0;
            // XSpeed
            enemyMode2.XSpeed = 12f;
            // XSpeedMax
            enemyMode2.XSpeedMax = 12f;
            // YFollowRad
            enemyMode2.YFollowRad = false;
            // YReverseAtEdge
            enemyMode2.YReverseAtEdge = false;
            // YReverseAtScreenEdge
            enemyMode2.YReverseAtScreenEdge = false;
            // YReverseOnCollision
            enemyMode2.YReverseOnCollision = false;
            // YReverseOnDamage
            enemyMode2.YReverseOnDamage = false;
            // YReverseOnHitRad
            enemyMode2.YReverseOnHitRad = false;
            // YSinPeriod
            enemyMode2.YSinPeriod = 0;
            // YSinRadius
            enemyMode2.YSinRadius = 0;
            // YSpeed
            enemyMode2.YSpeed = 0f;
            // YSpeedMax
            enemyMode2.YSpeedMax = 0f;
            // AlwaysFaceRight
            enemyMode2.AlwaysFaceRight = false;
            // IsLightSource
            enemyMode2.IsLightSource = false;
            // Enemy mode counters
            enemy.Counters.Add( "modegasspawncount", 0 );
            // In this method, only the idle mode's side-collision settings name gasSpawn. This
            // mode keeps the idle animation and the XSpeed of 12. It sets AfterXMilliseconds to
            // "dead" with a value of 25, and SpawnAfterXMilliseconds to "enemies:1055" with a
            // value of 15 and direction "opposite". If both values are counted from entering the
            // mode, 15 comes before 25, which leaves a window for the spawn before the switch to
            // dead. None of its collision or hit fields names another mode. Renaming the ID means
            // editing both idle collision strings and the modegasspawncount key.
            enemy.Modes.Add( enemyMode2);

            // EnemyMode
            EnemyMode enemyMode3 = new EnemyMode();
            // ActAsCollisionTile
            enemyMode3.ActAsCollisionTile = false;
            // AfterXMilliseconds
            enemyMode3.AfterXMilliseconds = "none";
            // AfterXMillisecondsValue
            enemyMode3.AfterXMillisecondsValue = 1000;
            // AlwaysFaceLeft
            enemyMode3.AlwaysFaceLeft = false;
            // AlwaysFaceRad
            enemyMode3.AlwaysFaceRad = false;
            // AnimationName
            enemyMode3.AnimationName = "dead";
            // HasGravity
            enemyMode3.HasGravity = false;
            // ID
            enemyMode3.ID = "dead";
            // IgnoreWorldCollisions
            enemyMode3.IgnoreWorldCollisions = false;
            // JumpForce
            enemyMode3.JumpForce = 0;
            // JumpInterval
            enemyMode3.JumpInterval = 0;
            // JumpTime
            enemyMode3.JumpTime = 0;
            // LoopAnimation
            enemyMode3.LoopAnimation = true;
            // MoveToDoneMode
            enemyMode3.MoveToDoneMode = "none";
            // MoveToMilliseconds
            enemyMode3.MoveToMilliseconds = 1000;
            // MoveToX
            enemyMode3.MoveToX = -1;
            // MoveToY
            enemyMode3.MoveToY = -1;
            // OnAnimationEnded
            enemyMode3.OnAnimationEnded = "none";
            // OnCollisionBottom
            enemyMode3.OnCollisionBottom = "none";
            // OnCollisionLeft
            enemyMode3.OnCollisionLeft = "none";
            // OnCollisionRight
            enemyMode3.OnCollisionRight = "none";
            // OnCollisionTop
            enemyMode3.OnCollisionTop = "none";
            // OnCondition
            enemyMode3.OnCondition = "none";
            // OnConditionCounter
            enemyMode3.OnConditionCounter = "none";
            // OnConditionOperator
            enemyMode3.OnConditionOperator = "none";
            // OnConditionValue
            enemyMode3.OnConditionValue = 0;
            // OnDamaged
            enemyMode3.OnDamaged = "none";
            // OnHitByRad
            enemyMode3.OnHitByRad = "";
            // OnHitPointPercent
            enemyMode3.OnHitPointPercent = "none";
            // OnHitPointPercentValue
            enemyMode3.OnHitPointPercentValue = 0;
            // OnHitRad
            enemyMode3.OnHitRad = "none";
            // OnXPixelsAwayRad
            enemyMode3.OnXPixelsAwayRad = "none";
            // OnXPixelsAwayRadBack
            enemyMode3.OnXPixelsAwayRadBack = true;
            // OnXPixelsAwayRadFront
            enemyMode3.OnXPixelsAwayRadFront = true;
            // OnXPixelsAwayRadValue
            enemyMode3.OnXPixelsAwayRadValue = 0;
            // OnXPixelsFromRad
            enemyMode3.OnXPixelsFromRad = "none";
            // OnXPixelsFromRadBack
            enemyMode3.OnXPixelsFromRadBack = true;
            // OnXPixelsFromRadFront
            enemyMode3.OnXPixelsFromRadFront = true;
            // OnXPixelsFromRadValue
            enemyMode3.OnXPixelsFromRadValue = 0;
            // OnYPixelsAwayRad
            enemyMode3.OnYPixelsAwayRad = "none";
            // OnYPixelsAwayRadAbove
            enemyMode3.OnYPixelsAwayRadAbove = true;
            // OnYPixelsAwayRadBelow
            enemyMode3.OnYPixelsAwayRadBelow = true;
            // OnYPixelsAwayRadValue
            enemyMode3.OnYPixelsAwayRadValue = 0;
            // OnYPixelsFromRad
            enemyMode3.OnYPixelsFromRad = "none";
            // OnYPixelsFromRadAbove
            enemyMode3.OnYPixelsFromRadAbove = true;
            // OnYPixelsFromRadBelow
            enemyMode3.OnYPixelsFromRadBelow = true;
            // OnYPixelsFromRadValue
            enemyMode3.OnYPixelsFromRadValue = 0;
            // SpawnAfterXMilliseconds
            enemyMode3.SpawnAfterXMilliseconds = "none";
            // SpawnAfterXMillisecondsDirection
            enemyMode3.SpawnAfterXMillisecondsDirection = "none";
            // SpawnAfterXMillisecondsOffsetX
            enemyMode3.SpawnAfterXMillisecondsOffsetX = 0;
            // SpawnAfterXMillisecondsOffsetY
            enemyMode3.SpawnAfterXMillisecondsOffsetY = 0;
            // SpawnAfterXMillisecondsSound
            enemyMode3.SpawnAfterXMillisecondsSound = "none";
            // SpawnAfterXMillisecondsValue
            enemyMode3.SpawnAfterXMillisecondsValue = 1000;
            // SpawnAfterXMillisecondsX
            enemyMode3.SpawnAfterXMillisecondsX = -1;
            // SpawnAfterXMillisecondsY
            enemyMode3.SpawnAfterXMillisecondsY = -1;
            // TurnAwayFromRad
            enemyMode3.TurnAwayFromRad = false;
            // Vulnerability
            enemyMode3.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
            // XFollowRad
            enemyMode3.XFollowRad = false;
            // XReverseAtEdge
            enemyMode3.XReverseAtEdge = false;
            // XReverseAtScreenEdge
            enemyMode3.XReverseAtScreenEdge = false;
            // XReverseOnCollision
            enemyMode3.XReverseOnCollision = false;
            // XReverseOnDamage
            enemyMode3.XReverseOnDamage = false;
            // XReverseOnHitRad
            enemyMode3.XReverseOnHitRad = false;
            // XSinPeriod
            enemyMode3.XSinPeriod = 0;
            // XSinRadius
            enemyMode3.XSinRadius = 0;
            // XSpeed
            enemyMode3.XSpeed = 12f;
            // XSpeedMax
            enemyMode3.XSpeedMax = 12f;
            // YFollowRad
            enemyMode3.YFollowRad = false;
            // YReverseAtEdge
            enemyMode3.YReverseAtEdge = false;
            // YReverseAtScreenEdge
            enemyMode3.YReverseAtScreenEdge = false;
            // YReverseOnCollision
            enemyMode3.YReverseOnCollision = false;
            // YReverseOnDamage
            enemyMode3.YReverseOnDamage = false;
            // YReverseOnHitRad
            enemyMode3.YReverseOnHitRad = false;
            // YSinPeriod
            enemyMode3.YSinPeriod = 0;
            // YSinRadius
            enemyMode3.YSinRadius = 0;
            // YSpeed
            enemyMode3.YSpeed = 0f;
            // YSpeedMax
            enemyMode3.YSpeedMax = 0f;
            // AlwaysFaceRight
            enemyMode3.AlwaysFaceRight = false;
            // IsLightSource
            enemyMode3.IsLightSource = false;
            // Enemy mode counters
            enemy.Counters.Add( "modedeadcount", 0 );
            // The dead mode ends the chain: AfterXMilliseconds and every trigger field are "none",
            // so no setting in this method moves the enemy out of it. It switches AnimationName to
            // "dead", while the first two modes use "idle", and it keeps the XSpeed of 12 that the
            // other two modes use. Two places refer to the ID "dead": the idle mode's OnHitRad and
            // the gasSpawn mode's AfterXMilliseconds. Renaming it means changing both strings and
            // the modedeadcount key together.
            enemy.Modes.Add( enemyMode3);
            // The horizontal nail is returned with three modes in the order idle, gasSpawn, dead,
            // and seven counters: the four defaults plus one per mode. Nothing in this method
            // picks a starting mode, so list order is the only ordering set here.
            return enemy;
        }

        // Get bullet_nailDiag
        public static Enemy Getbullet_nailDiag(GraphicsDevice graphics)
        {
            // The diagonal nail's enemy-wide settings match the horizontal nail's value for value:
            // 1 hit point, 6 damage, mass 16, no gravity, touch damage on all sides, SpawnOnDeath
            // "none" with direction "opposite". The only difference is the animation file,
            // bullet_NailDiag.xml, which again is passed both to the spritesheet call and to the
            // AnimationHelper. A change meant for both nails has to be made in both methods,
            // because no shared helper builds these common fields. The scrapType parse works as in
            // the first method: case-insensitive, and it throws on an unknown name.
            Enemy enemy = new Enemy();
            // Spritesheet
            enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\bullet_NailDiag.xml");
            // AnimationHelper
            enemy.animationHelper = new AnimationHelper("animations\\bullet_NailDiag.xml", string.Empty);
            // OverrideWidth
            enemy.OverrideWidth = -1;
            // OverrideHeight
            enemy.OverrideHeight = -1;
            // OffsetX
            enemy.OffsetX = 0;
            // OffsetY
            enemy.OffsetY = 0;
            // DestroyOnCollion
            enemy.DestroyOnCollion = true;
            // DieOnCollisionWithRad
            enemy.DieOnCollisionWithRad = true;
            // MaxHitPoints
            enemy.MaxHitPoints = 1;
            // ShakeScreenOnDeath
            enemy.ShakeScreenOnDeath = false;
            // DamagePoints
            enemy.DamagePoints = 6;
            // TouchDamageTop
            enemy.TouchDamageTop = true;
            // TouchDamageBottom
            enemy.TouchDamageBottom = true;
            // TouchDamageFront
            enemy.TouchDamageFront = true;
            // TouchDamageBack
            enemy.TouchDamageBack = true;
            // scrapType
            enemy.scrapType = (GameEngine.Enemies.Scrap.ScrapType)System.Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "None", true);
            // DrainDamage
            enemy.DrainDamage = 0;
            // DrainDamageInterval
            enemy.DrainDamageInterval = 1000;
            // CanMoveRad
            enemy.CanMoveRad = false;
            // IsBoss
            enemy.IsBoss = false;
            // Name
            enemy.Name = "";
            // HasGravity
            enemy.HasGravity = false;
            // Mass
            enemy.Mass = 16f;
            // DamageEffect
            enemy.DamageEffect = "None";
            // DamageSound
            enemy.DamageSound = "None";
            // DeathSound
            enemy.DeathSound = "None";
            // SpawnOnDeath
            enemy.SpawnOnDeath = "none";
            // SpawnOnDeathDirection
            enemy.SpawnOnDeathDirection = "opposite";
            // SpawnOnDeathX
            enemy.SpawnOnDeathX = -1;
            // SpawnOnDeathY
            enemy.SpawnOnDeathY = -1;
            // SpawnOnDeathOffsetX
            enemy.SpawnOnDeathOffsetX = 0;
            // SpawnOnDeathOffsetY
            enemy.SpawnOnDeathOffsetY = 0;
            // Enemy modes
            enemy.Modes = new List<EnemyMode>();
            // The same four default counters as the horizontal nail, added before this enemy's
            // single mode counter. Counters is again used without being assigned here.
            enemy.Counters.Add("jumpcount", 0); // default
            // Starts at zero and is not changed in this method. This nail's only mode sets
            // OnHitRad to "none".
            enemy.Counters.Add("hitradcount", 0); // default
            // Present for consistency with the other factories. No setting in this method refers
            // to it.
            enemy.Counters.Add("hitbyradcount", 0); // default
            // This nail sets no spawn anywhere: SpawnOnDeath and the idle mode's
            // SpawnAfterXMilliseconds are both "none", so this counter stays at its starting value
            // as far as this method is concerned.
            enemy.Counters.Add("spawnedenemycount", 0); // default

            // EnemyMode
            EnemyMode enemyMode = new EnemyMode();
            // ActAsCollisionTile
            enemyMode.ActAsCollisionTile = false;
            // AfterXMilliseconds
            enemyMode.AfterXMilliseconds = "none";
            // AfterXMillisecondsValue
            enemyMode.AfterXMillisecondsValue = 1000;
            // AlwaysFaceLeft
            enemyMode.AlwaysFaceLeft = false;
            // AlwaysFaceRad
            enemyMode.AlwaysFaceRad = false;
            // AnimationName
            enemyMode.AnimationName = "idle";
            // HasGravity
            enemyMode.HasGravity = false;
            // ID
            enemyMode.ID = "idle";
            // IgnoreWorldCollisions
            enemyMode.IgnoreWorldCollisions = false;
            // JumpForce
            enemyMode.JumpForce = 0;
            // JumpInterval
            enemyMode.JumpInterval = 0;
            // JumpTime
            enemyMode.JumpTime = 0;
            // LoopAnimation
            enemyMode.LoopAnimation = true;
            // MoveToDoneMode
            enemyMode.MoveToDoneMode = "none";
            // MoveToMilliseconds
            enemyMode.MoveToMilliseconds = 1000;
            // MoveToX
            enemyMode.MoveToX = -1;
            // MoveToY
            enemyMode.MoveToY = -1;
            // OnAnimationEnded
            enemyMode.OnAnimationEnded = "none";
            // OnCollisionBottom
            enemyMode.OnCollisionBottom = "none";
            // OnCollisionLeft
            enemyMode.OnCollisionLeft = "none";
            // OnCollisionRight
            enemyMode.OnCollisionRight = "none";
            // OnCollisionTop
            enemyMode.OnCollisionTop = "none";
            // OnCondition
            enemyMode.OnCondition = "none";
            // OnConditionCounter
            enemyMode.OnConditionCounter = "none";
            // OnConditionOperator
            enemyMode.OnConditionOperator = "greater than";
            // OnConditionValue
            enemyMode.OnConditionValue = 0;
            // OnDamaged
            enemyMode.OnDamaged = "none";
            // OnHitByRad
            enemyMode.OnHitByRad = "";
            // OnHitPointPercent
            enemyMode.OnHitPointPercent = "none";
            // OnHitPointPercentValue
            enemyMode.OnHitPointPercentValue = 0;
            // OnHitRad
            enemyMode.OnHitRad = "none";
            // OnXPixelsAwayRad
            enemyMode.OnXPixelsAwayRad = "none";
            // OnXPixelsAwayRadBack
            enemyMode.OnXPixelsAwayRadBack = true;
            // OnXPixelsAwayRadFront
            enemyMode.OnXPixelsAwayRadFront = true;
            // OnXPixelsAwayRadValue
            enemyMode.OnXPixelsAwayRadValue = 0;
            // OnXPixelsFromRad
            enemyMode.OnXPixelsFromRad = "none";
            // OnXPixelsFromRadBack
            enemyMode.OnXPixelsFromRadBack = true;
            // OnXPixelsFromRadFront
            enemyMode.OnXPixelsFromRadFront = true;
            // OnXPixelsFromRadValue
            enemyMode.OnXPixelsFromRadValue = 0;
            // OnYPixelsAwayRad
            enemyMode.OnYPixelsAwayRad = "none";
            // OnYPixelsAwayRadAbove
            enemyMode.OnYPixelsAwayRadAbove = true;
            // OnYPixelsAwayRadBelow
            enemyMode.OnYPixelsAwayRadBelow = true;
            // OnYPixelsAwayRadValue
            enemyMode.OnYPixelsAwayRadValue = 0;
            // OnYPixelsFromRad
            enemyMode.OnYPixelsFromRad = "none";
            // OnYPixelsFromRadAbove
            enemyMode.OnYPixelsFromRadAbove = true;
            // OnYPixelsFromRadBelow
            enemyMode.OnYPixelsFromRadBelow = true;
            // OnYPixelsFromRadValue
            enemyMode.OnYPixelsFromRadValue = 0;
            // SpawnAfterXMilliseconds
            enemyMode.SpawnAfterXMilliseconds = "none";
            // SpawnAfterXMillisecondsDirection
            enemyMode.SpawnAfterXMillisecondsDirection = "same";
            // SpawnAfterXMillisecondsOffsetX
            enemyMode.SpawnAfterXMillisecondsOffsetX = 0;
            // SpawnAfterXMillisecondsOffsetY
            enemyMode.SpawnAfterXMillisecondsOffsetY = 0;
            // SpawnAfterXMillisecondsSound
            enemyMode.SpawnAfterXMillisecondsSound = "None";
            // SpawnAfterXMillisecondsValue
            enemyMode.SpawnAfterXMillisecondsValue = 1000;
            // SpawnAfterXMillisecondsX
            enemyMode.SpawnAfterXMillisecondsX = -1;
            // SpawnAfterXMillisecondsY
            enemyMode.SpawnAfterXMillisecondsY = -1;
            // TurnAwayFromRad
            enemyMode.TurnAwayFromRad = false;
            // Vulnerability
            enemyMode.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
            // XFollowRad
            enemyMode.XFollowRad = false;
            // XReverseAtEdge
            enemyMode.XReverseAtEdge = false;
            // XReverseAtScreenEdge
            enemyMode.XReverseAtScreenEdge = false;
            // XReverseOnCollision
            enemyMode.XReverseOnCollision = false;
            // XReverseOnDamage
            enemyMode.XReverseOnDamage = false;
            // XReverseOnHitRad
            enemyMode.XReverseOnHitRad = false;
            // XSinPeriod
            enemyMode.XSinPeriod = 0;
            // XSinRadius
            enemyMode.XSinRadius = 0;
            // XSpeed
            enemyMode.XSpeed = 8f;
            // XSpeedMax
            enemyMode.XSpeedMax = 8f;
            // YFollowRad
            enemyMode.YFollowRad = false;
            // YReverseAtEdge
            enemyMode.YReverseAtEdge = false;
            // YReverseAtScreenEdge
            enemyMode.YReverseAtScreenEdge = false;
            // YReverseOnCollision
            enemyMode.YReverseOnCollision = false;
            // YReverseOnDamage
            enemyMode.YReverseOnDamage = false;
            // YReverseOnHitRad
            enemyMode.YReverseOnHitRad = false;
            // YSinPeriod
            enemyMode.YSinPeriod = 0;
            // YSinRadius
            enemyMode.YSinRadius = 0;
            // YSpeed
            enemyMode.YSpeed = -8f;
            // YSpeedMax
            enemyMode.YSpeedMax = 8f;
            // AlwaysFaceRight
            enemyMode.AlwaysFaceRight = false;
            // IsLightSource
            enemyMode.IsLightSource = false;
            // Enemy mode counters
            enemy.Counters.Add( "modeidlecount", 0 );
            // The diagonal nail's only mode sets XSpeed 8 and YSpeed -8: equal sizes with opposite
            // signs. If both are applied as per-tick displacements, they give a 45-degree path;
            // after 10 ticks the offset would be (80, -80). YSpeedMax is a positive 8 while YSpeed
            // is negative, so the cap matches the speed only when read as a size. Unlike the
            // horizontal nail, every collision field, OnHitRad and AfterXMilliseconds is "none",
            // so no mode change is configured. Only the enemy-wide DestroyOnCollion and
            // DieOnCollisionWithRad flags are set to act on contact.
            enemy.Modes.Add( enemyMode);
            // The diagonal nail is returned with a single idle mode and five counters: the four
            // defaults plus modeidlecount.
            return enemy;
        }

        // Get bullet_missileFlurryC
        public static Enemy Getbullet_missileFlurryC(GraphicsDevice graphics)
        {
            // The missile uses bullet_jetRocket.xml and differs from the nails at the enemy level
            // in four ways. It deals 1 damage point instead of 6, has HasGravity true, has mass 4
            // instead of 16, and sets SpawnOnDeath to "enemies:2001" with direction "same" instead
            // of "none" and "opposite". Hit points, touch damage on all sides, both destroy flags,
            // drain settings and the scrapType parse are the same as in the nail factories. The
            // same XML path must stay identical in the spritesheet and AnimationHelper calls.
            Enemy enemy = new Enemy();
            // Spritesheet
            enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\bullet_jetRocket.xml");
            // AnimationHelper
            enemy.animationHelper = new AnimationHelper("animations\\bullet_jetRocket.xml", string.Empty);
            // OverrideWidth
            enemy.OverrideWidth = -1;
            // OverrideHeight
            enemy.OverrideHeight = -1;
            // OffsetX
            enemy.OffsetX = 0;
            // OffsetY
            enemy.OffsetY = 0;
            // DestroyOnCollion
            enemy.DestroyOnCollion = true;
            // DieOnCollisionWithRad
            enemy.DieOnCollisionWithRad = true;
            // MaxHitPoints
            enemy.MaxHitPoints = 1;
            // ShakeScreenOnDeath
            enemy.ShakeScreenOnDeath = false;
            // DamagePoints
            enemy.DamagePoints = 1;
            // TouchDamageTop
            enemy.TouchDamageTop = true;
            // TouchDamageBottom
            enemy.TouchDamageBottom = true;
            // TouchDamageFront
            enemy.TouchDamageFront = true;
            // TouchDamageBack
            enemy.TouchDamageBack = true;
            // scrapType
            enemy.scrapType = (GameEngine.Enemies.Scrap.ScrapType)System.Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "None", true);
            // DrainDamage
            enemy.DrainDamage = 0;
            // DrainDamageInterval
            enemy.DrainDamageInterval = 1000;
            // CanMoveRad
            enemy.CanMoveRad = false;
            // IsBoss
            enemy.IsBoss = false;
            // Name
            enemy.Name = "";
            // HasGravity
            enemy.HasGravity = true;
            // Mass
            enemy.Mass = 4f;
            // DamageEffect
            enemy.DamageEffect = "None";
            // DamageSound
            enemy.DamageSound = "None";
            // DeathSound
            enemy.DeathSound = "None";
            // SpawnOnDeath
            enemy.SpawnOnDeath = "enemies:2001";
            // SpawnOnDeathDirection
            enemy.SpawnOnDeathDirection = "same";
            // SpawnOnDeathX
            enemy.SpawnOnDeathX = -1;
            // SpawnOnDeathY
            enemy.SpawnOnDeathY = -1;
            // SpawnOnDeathOffsetX
            enemy.SpawnOnDeathOffsetX = 0;
            // SpawnOnDeathOffsetY
            enemy.SpawnOnDeathOffsetY = 0;
            // Enemy modes
            enemy.Modes = new List<EnemyMode>();
            // The same four default counters as in the nail factories, added before the three mode
            // counters. Counters is used without being assigned here.
            enemy.Counters.Add("jumpcount", 0); // default
            // Starts at zero. None of the missile's modes sets OnHitRad to anything but "none".
            enemy.Counters.Add("hitradcount", 0); // default
            // Kept under the same key as the other factories. Nothing in this method refers to it.
            enemy.Counters.Add("hitbyradcount", 0); // default
            // This missile has two spawn settings, "enemies:1046" on the idle mode's timer and
            // "enemies:2001" on death, so this counter is relevant here, although nothing in this
            // method changes it.
            enemy.Counters.Add("spawnedenemycount", 0); // default

            // EnemyMode
            EnemyMode enemyMode = new EnemyMode();
            // ActAsCollisionTile
            enemyMode.ActAsCollisionTile = false;
            // AfterXMilliseconds
            enemyMode.AfterXMilliseconds = "flight";
            // AfterXMillisecondsValue
            enemyMode.AfterXMillisecondsValue = 45;
            // AlwaysFaceLeft
            enemyMode.AlwaysFaceLeft = false;
            // AlwaysFaceRad
            enemyMode.AlwaysFaceRad = false;
            // AnimationName
            enemyMode.AnimationName = "idle";
            // HasGravity
            enemyMode.HasGravity = false;
            // ID
            enemyMode.ID = "idle";
            // IgnoreWorldCollisions
            enemyMode.IgnoreWorldCollisions = false;
            // JumpForce
            enemyMode.JumpForce = 0.2f;
            // JumpInterval
            enemyMode.JumpInterval = 10;
            // JumpTime
            enemyMode.JumpTime = 0;
            // LoopAnimation
            enemyMode.LoopAnimation = false;
            // MoveToDoneMode
            enemyMode.MoveToDoneMode = "none";
            // MoveToMilliseconds
            enemyMode.MoveToMilliseconds = 1000;
            // MoveToX
            enemyMode.MoveToX = -1;
            // MoveToY
            enemyMode.MoveToY = -1;
            // OnAnimationEnded
            enemyMode.OnAnimationEnded = "none";
            // OnCollisionBottom
            enemyMode.OnCollisionBottom = "none";
            // OnCollisionLeft
            enemyMode.OnCollisionLeft = "none";
            // OnCollisionRight
            enemyMode.OnCollisionRight = "none";
            // OnCollisionTop
            enemyMode.OnCollisionTop = "none";
            // OnCondition
            enemyMode.OnCondition = "none";
            // OnConditionCounter
            enemyMode.OnConditionCounter = "none";
            // OnConditionOperator
            enemyMode.OnConditionOperator = "greater than";
            // OnConditionValue
            enemyMode.OnConditionValue = 0;
            // OnDamaged
            enemyMode.OnDamaged = "none";
            // OnHitByRad
            enemyMode.OnHitByRad = "";
            // OnHitPointPercent
            enemyMode.OnHitPointPercent = "none";
            // OnHitPointPercentValue
            enemyMode.OnHitPointPercentValue = 0;
            // OnHitRad
            enemyMode.OnHitRad = "none";
            // OnXPixelsAwayRad
            enemyMode.OnXPixelsAwayRad = "none";
            // OnXPixelsAwayRadBack
            enemyMode.OnXPixelsAwayRadBack = true;
            // OnXPixelsAwayRadFront
            enemyMode.OnXPixelsAwayRadFront = true;
            // OnXPixelsAwayRadValue
            enemyMode.OnXPixelsAwayRadValue = 0;
            // OnXPixelsFromRad
            enemyMode.OnXPixelsFromRad = "none";
            // OnXPixelsFromRadBack
            enemyMode.OnXPixelsFromRadBack = true;
            // OnXPixelsFromRadFront
            enemyMode.OnXPixelsFromRadFront = true;
            // OnXPixelsFromRadValue
            enemyMode.OnXPixelsFromRadValue = 0;
            // OnYPixelsAwayRad
            enemyMode.OnYPixelsAwayRad = "none";
            // OnYPixelsAwayRadAbove
            enemyMode.OnYPixelsAwayRadAbove = true;
            // OnYPixelsAwayRadBelow
            enemyMode.OnYPixelsAwayRadBelow = true;
            // OnYPixelsAwayRadValue
            enemyMode.OnYPixelsAwayRadValue = 0;
            // OnYPixelsFromRad
            enemyMode.OnYPixelsFromRad = "none";
            // OnYPixelsFromRadAbove
            enemyMode.OnYPixelsFromRadAbove = true;
            // OnYPixelsFromRadBelow
            enemyMode.OnYPixelsFromRadBelow = true;
            // OnYPixelsFromRadValue
            enemyMode.OnYPixelsFromRadValue = 0;
            // SpawnAfterXMilliseconds
            enemyMode.SpawnAfterXMilliseconds = "enemies:1046";
            // SpawnAfterXMillisecondsDirection
            enemyMode.SpawnAfterXMillisecondsDirection = "same";
            // SpawnAfterXMillisecondsOffsetX
            enemyMode.SpawnAfterXMillisecondsOffsetX = -100;
            // SpawnAfterXMillisecondsOffsetY
            enemyMode.SpawnAfterXMillisecondsOffsetY = 0;
            // SpawnAfterXMillisecondsSound
            enemyMode.SpawnAfterXMillisecondsSound = "None";
            // SpawnAfterXMillisecondsValue
            enemyMode.SpawnAfterXMillisecondsValue = 30;
            // SpawnAfterXMillisecondsX
            enemyMode.SpawnAfterXMillisecondsX = -1;
            // SpawnAfterXMillisecondsY
            enemyMode.SpawnAfterXMillisecondsY = -1;
            // TurnAwayFromRad
            enemyMode.TurnAwayFromRad = false;
            // Vulnerability
            enemyMode.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            // XFollowRad
            enemyMode.XFollowRad = false;
            // XReverseAtEdge
            enemyMode.XReverseAtEdge = false;
            // XReverseAtScreenEdge
            enemyMode.XReverseAtScreenEdge = false;
            // XReverseOnCollision
            enemyMode.XReverseOnCollision = false;
            // XReverseOnDamage
            enemyMode.XReverseOnDamage = false;
            // XReverseOnHitRad
            enemyMode.XReverseOnHitRad = false;
            // XSinPeriod
            enemyMode.XSinPeriod = 0;
            // XSinRadius
            enemyMode.XSinRadius = 0;
            // XSpeed
            enemyMode.XSpeed = 0;
            // XSpeedMax
            enemyMode.XSpeedMax = 0;
            // YFollowRad
            enemyMode.YFollowRad = false;
            // YReverseAtEdge
            enemyMode.YReverseAtEdge = false;
            // YReverseAtScreenEdge
            enemyMode.YReverseAtScreenEdge = false;
            // YReverseOnCollision
            enemyMode.YReverseOnCollision = false;
            // YReverseOnDamage
            enemyMode.YReverseOnDamage = false;
            // YReverseOnHitRad
            enemyMode.YReverseOnHitRad = false;
            // YSinPeriod
            enemyMode.YSinPeriod = 0;
            // YSinRadius
            enemyMode.YSinRadius = 0;
            // YSpeed
            enemyMode.YSpeed = 0;
            // YSpeedMax
            enemyMode.YSpeedMax = 0;
            // AlwaysFaceRight
            enemyMode.AlwaysFaceRight = true;
            // IsLightSource
            enemyMode.IsLightSource = false;
            // Enemy mode counters
            enemy.Counters.Add( "modeidlecount", 0 );
            // The missile's idle mode is a short launch phase. AfterXMilliseconds names "flight"
            // with a value of 45, and SpawnAfterXMilliseconds names "enemies:1046" with a value of
            // 30, direction "same" and an X offset of -100. If both are counted from entering the
            // mode, the spawn at 30 comes before the switch at 45. Both speeds are 0,
            // LoopAnimation is false and AlwaysFaceRight is true. JumpForce is 0.2 with
            // JumpInterval 10. The mode's HasGravity is false, while the enemy-wide HasGravity is
            // true; which of the two applies is decided outside this file.
            enemy.Modes.Add( enemyMode);

            // EnemyMode
            EnemyMode enemyMode2 = new EnemyMode();
            // ActAsCollisionTile
            enemyMode2.ActAsCollisionTile = false;
            // AfterXMilliseconds
            enemyMode2.AfterXMilliseconds = "dead";
            // AfterXMillisecondsValue
            enemyMode2.AfterXMillisecondsValue = 4000;
            // AlwaysFaceLeft
            enemyMode2.AlwaysFaceLeft = false;
            // AlwaysFaceRad
            enemyMode2.AlwaysFaceRad = false;
            // AnimationName
            enemyMode2.AnimationName = "flight";
            // HasGravity
            enemyMode2.HasGravity = true;
            // ID
            enemyMode2.ID = "flight";
            // IgnoreWorldCollisions
            enemyMode2.IgnoreWorldCollisions = false;
            // JumpForce
            enemyMode2.JumpForce = 0.14f;
            // JumpInterval
            enemyMode2.JumpInterval = 2;
            // JumpTime
            enemyMode2.JumpTime = 0;
            // LoopAnimation
            enemyMode2.LoopAnimation = true;
            // MoveToDoneMode
            enemyMode2.MoveToDoneMode = "none";
            // MoveToMilliseconds
            enemyMode2.MoveToMilliseconds = 1000;
            // MoveToX
            enemyMode2.MoveToX = -1;
            // MoveToY
            enemyMode2.MoveToY = -1;
            // OnAnimationEnded
            enemyMode2.OnAnimationEnded = "none";
            // OnCollisionBottom
            enemyMode2.OnCollisionBottom = "dead";
            // OnCollisionLeft
            enemyMode2.OnCollisionLeft = "dead";
            // OnCollisionRight
            enemyMode2.OnCollisionRight = "dead";
            // OnCollisionTop
            enemyMode2.OnCollisionTop = "dead";
            // OnCondition
            enemyMode2.OnCondition = "none";
            // OnConditionCounter
            enemyMode2.OnConditionCounter = "none";
            // OnConditionOperator
            enemyMode2.OnConditionOperator = "none";
            // OnConditionValue
            enemyMode2.OnConditionValue = 0;
            // OnDamaged
            enemyMode2.OnDamaged = "none";
            // OnHitByRad
            enemyMode2.OnHitByRad = "";
            // OnHitPointPercent
            enemyMode2.OnHitPointPercent = "none";
            // OnHitPointPercentValue
            enemyMode2.OnHitPointPercentValue = 0;
            // OnHitRad
            enemyMode2.OnHitRad = "none";
            // OnXPixelsAwayRad
            enemyMode2.OnXPixelsAwayRad = "none";
            // OnXPixelsAwayRadBack
            enemyMode2.OnXPixelsAwayRadBack = true;
            // OnXPixelsAwayRadFront
            enemyMode2.OnXPixelsAwayRadFront = true;
            // OnXPixelsAwayRadValue
            enemyMode2.OnXPixelsAwayRadValue = 0;
            // OnXPixelsFromRad
            enemyMode2.OnXPixelsFromRad = "none";
            // OnXPixelsFromRadBack
            enemyMode2.OnXPixelsFromRadBack = true;
            // OnXPixelsFromRadFront
            enemyMode2.OnXPixelsFromRadFront = true;
            // OnXPixelsFromRadValue
            enemyMode2.OnXPixelsFromRadValue = 0;
            // OnYPixelsAwayRad
            enemyMode2.OnYPixelsAwayRad = "none";
            // OnYPixelsAwayRadAbove
            enemyMode2.OnYPixelsAwayRadAbove = true;
            // OnYPixelsAwayRadBelow
            enemyMode2.OnYPixelsAwayRadBelow = true;
            // OnYPixelsAwayRadValue
            enemyMode2.OnYPixelsAwayRadValue = 0;
            // OnYPixelsFromRad
            enemyMode2.OnYPixelsFromRad = "none";
            // OnYPixelsFromRadAbove
            enemyMode2.OnYPixelsFromRadAbove = true;
            // OnYPixelsFromRadBelow
            enemyMode2.OnYPixelsFromRadBelow = true;
            // OnYPixelsFromRadValue
            enemyMode2.OnYPixelsFromRadValue = 0;
            // SpawnAfterXMilliseconds
            enemyMode2.SpawnAfterXMilliseconds = "none";
            // SpawnAfterXMillisecondsDirection
            enemyMode2.SpawnAfterXMillisecondsDirection = "none";
            // SpawnAfterXMillisecondsOffsetX
            enemyMode2.SpawnAfterXMillisecondsOffsetX = 0;
            // SpawnAfterXMillisecondsOffsetY
            enemyMode2.SpawnAfterXMillisecondsOffsetY = 0;
            // SpawnAfterXMillisecondsSound
            enemyMode2.SpawnAfterXMillisecondsSound = "none";
            // SpawnAfterXMillisecondsValue
            enemyMode2.SpawnAfterXMillisecondsValue = 1000;
            // SpawnAfterXMillisecondsX
            enemyMode2.SpawnAfterXMillisecondsX = -1;
            // SpawnAfterXMillisecondsY
            enemyMode2.SpawnAfterXMillisecondsY = -1;
            // TurnAwayFromRad
            enemyMode2.TurnAwayFromRad = false;
            // Vulnerability
            enemyMode2.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            // XFollowRad
            enemyMode2.XFollowRad = false;
            // XReverseAtEdge
            enemyMode2.XReverseAtEdge = false;
            // XReverseAtScreenEdge
            enemyMode2.XReverseAtScreenEdge = false;
            // XReverseOnCollision
            enemyMode2.XReverseOnCollision = false;
            // XReverseOnDamage
            enemyMode2.XReverseOnDamage = false;
            // XReverseOnHitRad
            enemyMode2.XReverseOnHitRad = false;
            // XSinPeriod
            enemyMode2.XSinPeriod = 0;
            // XSinRadius
            enemyMode2.XSinRadius = 0;
            // XSpeed
            enemyMode2.XSpeed = 2.5f;
            // XSpeedMax
            enemyMode2.XSpeedMax = 0;
            // YFollowRad
            enemyMode2.YFollowRad = false;
            // YReverseAtEdge
            enemyMode2.YReverseAtEdge = false;
            // YReverseAtScreenEdge
            enemyMode2.YReverseAtScreenEdge = false;
            // YReverseOnCollision
            enemyMode2.YReverseOnCollision = false;
            // YReverseOnDamage
            enemyMode2.YReverseOnDamage = false;
            // YReverseOnHitRad
            enemyMode2.YReverseOnHitRad = false;
            // YSinPeriod
            enemyMode2.YSinPeriod = 0;
            // YSinRadius
            enemyMode2.YSinRadius = 0;
            // YSpeed
            enemyMode2.YSpeed = 0;
            // YSpeedMax
            enemyMode2.YSpeedMax = 0;
            // AlwaysFaceRight
            enemyMode2.AlwaysFaceRight = true;
            // IsLightSource
            enemyMode2.IsLightSource = false;
            // Enemy mode counters
            enemy.Counters.Add( "modeflightcount", 0 );
            // The flight mode is reached from idle and ends in "dead" in two ways.
            // AfterXMilliseconds names "dead" with a value of 4000, which is 4 seconds if the
            // value is in milliseconds as the field name says. All four collision fields also name
            // "dead". The mode has HasGravity true, a looping "flight" animation, JumpForce 0.14
            // with JumpInterval 2, and XSpeed 2.5 with XSpeedMax 0. It stays vulnerable and faces
            // right like the other two modes. Its counter key, modeflightcount, follows the mode,
            // lowercase ID, count pattern.
            enemy.Modes.Add( enemyMode2);

            // EnemyMode
            EnemyMode enemyMode3 = new EnemyMode();
            // ActAsCollisionTile
            enemyMode3.ActAsCollisionTile = false;
            // AfterXMilliseconds
            enemyMode3.AfterXMilliseconds = "none";
            // AfterXMillisecondsValue
            enemyMode3.AfterXMillisecondsValue = 45;
            // AlwaysFaceLeft
            enemyMode3.AlwaysFaceLeft = false;
            // AlwaysFaceRad
            enemyMode3.AlwaysFaceRad = false;
            // AnimationName
            enemyMode3.AnimationName = "dead";
            // HasGravity
            enemyMode3.HasGravity = false;
            // ID
            enemyMode3.ID = "dead";
            // IgnoreWorldCollisions
            enemyMode3.IgnoreWorldCollisions = false;
            // JumpForce
            enemyMode3.JumpForce = 0.2f;
            // JumpInterval
            enemyMode3.JumpInterval = 10;
            // JumpTime
            enemyMode3.JumpTime = 0;
            // LoopAnimation
            enemyMode3.LoopAnimation = false;
            // MoveToDoneMode
            enemyMode3.MoveToDoneMode = "none";
            // MoveToMilliseconds
            enemyMode3.MoveToMilliseconds = 1000;
            // MoveToX
            enemyMode3.MoveToX = -1;
            // MoveToY
            enemyMode3.MoveToY = -1;
            // OnAnimationEnded
            enemyMode3.OnAnimationEnded = "none";
            // OnCollisionBottom
            enemyMode3.OnCollisionBottom = "none";
            // OnCollisionLeft
            enemyMode3.OnCollisionLeft = "none";
            // OnCollisionRight
            enemyMode3.OnCollisionRight = "none";
            // OnCollisionTop
            enemyMode3.OnCollisionTop = "none";
            // OnCondition
            enemyMode3.OnCondition = "none";
            // OnConditionCounter
            enemyMode3.OnConditionCounter = "none";
            // OnConditionOperator
            enemyMode3.OnConditionOperator = "none";
            // OnConditionValue
            enemyMode3.OnConditionValue = 0;
            // OnDamaged
            enemyMode3.OnDamaged = "none";
            // OnHitByRad
            enemyMode3.OnHitByRad = "";
            // OnHitPointPercent
            enemyMode3.OnHitPointPercent = "none";
            // OnHitPointPercentValue
            enemyMode3.OnHitPointPercentValue = 0;
            // OnHitRad
            enemyMode3.OnHitRad = "none";
            // OnXPixelsAwayRad
            enemyMode3.OnXPixelsAwayRad = "none";
            // OnXPixelsAwayRadBack
            enemyMode3.OnXPixelsAwayRadBack = true;
            // OnXPixelsAwayRadFront
            enemyMode3.OnXPixelsAwayRadFront = true;
            // OnXPixelsAwayRadValue
            enemyMode3.OnXPixelsAwayRadValue = 0;
            // OnXPixelsFromRad
            enemyMode3.OnXPixelsFromRad = "none";
            // OnXPixelsFromRadBack
            enemyMode3.OnXPixelsFromRadBack = true;
            // OnXPixelsFromRadFront
            enemyMode3.OnXPixelsFromRadFront = true;
            // OnXPixelsFromRadValue
            enemyMode3.OnXPixelsFromRadValue = 0;
            // OnYPixelsAwayRad
            enemyMode3.OnYPixelsAwayRad = "none";
            // OnYPixelsAwayRadAbove
            enemyMode3.OnYPixelsAwayRadAbove = true;
            // OnYPixelsAwayRadBelow
            enemyMode3.OnYPixelsAwayRadBelow = true;
            // OnYPixelsAwayRadValue
            enemyMode3.OnYPixelsAwayRadValue = 0;
            // OnYPixelsFromRad
            enemyMode3.OnYPixelsFromRad = "none";
            // OnYPixelsFromRadAbove
            enemyMode3.OnYPixelsFromRadAbove = true;
            // OnYPixelsFromRadBelow
            enemyMode3.OnYPixelsFromRadBelow = true;
            // OnYPixelsFromRadValue
            enemyMode3.OnYPixelsFromRadValue = 0;
            // SpawnAfterXMilliseconds
            enemyMode3.SpawnAfterXMilliseconds = "none";
            // SpawnAfterXMillisecondsDirection
            enemyMode3.SpawnAfterXMillisecondsDirection = "none";
            // SpawnAfterXMillisecondsOffsetX
            enemyMode3.SpawnAfterXMillisecondsOffsetX = 0;
            // SpawnAfterXMillisecondsOffsetY
            enemyMode3.SpawnAfterXMillisecondsOffsetY = 0;
            // SpawnAfterXMillisecondsSound
            enemyMode3.SpawnAfterXMillisecondsSound = "none";
            // SpawnAfterXMillisecondsValue
            enemyMode3.SpawnAfterXMillisecondsValue = 1000;
            // SpawnAfterXMillisecondsX
            enemyMode3.SpawnAfterXMillisecondsX = -1;
            // SpawnAfterXMillisecondsY
            enemyMode3.SpawnAfterXMillisecondsY = -1;
            // TurnAwayFromRad
            enemyMode3.TurnAwayFromRad = false;
            // Vulnerability
            enemyMode3.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            // XFollowRad
            enemyMode3.XFollowRad = false;
            // XReverseAtEdge
            enemyMode3.XReverseAtEdge = false;
            // XReverseAtScreenEdge
            enemyMode3.XReverseAtScreenEdge = false;
            // XReverseOnCollision
            enemyMode3.XReverseOnCollision = false;
            // XReverseOnDamage
            enemyMode3.XReverseOnDamage = false;
            // XReverseOnHitRad
            enemyMode3.XReverseOnHitRad = false;
            // XSinPeriod
            enemyMode3.XSinPeriod = 0;
            // XSinRadius
            enemyMode3.XSinRadius = 0;
            // XSpeed
            enemyMode3.XSpeed = 0;
            // XSpeedMax
            enemyMode3.XSpeedMax = 0;
            // YFollowRad
            enemyMode3.YFollowRad = false;
            // YReverseAtEdge
            enemyMode3.YReverseAtEdge = false;
            // YReverseAtScreenEdge
            enemyMode3.YReverseAtScreenEdge = false;
            // YReverseOnCollision
            enemyMode3.YReverseOnCollision = false;
            // YReverseOnDamage
            enemyMode3.YReverseOnDamage = false;
            // YReverseOnHitRad
            enemyMode3.YReverseOnHitRad = false;
            // YSinPeriod
            enemyMode3.YSinPeriod = 0;
            // YSinRadius
            enemyMode3.YSinRadius = 0;
            // YSpeed
            enemyMode3.YSpeed = 0;
            // YSpeedMax
            enemyMode3.YSpeedMax = 0;
            // AlwaysFaceRight
            enemyMode3.AlwaysFaceRight = true;
            // IsLightSource
            enemyMode3.IsLightSource = false;
            // Enemy mode counters
            enemy.Counters.Add( "modedeadcount", 0 );
            // The missile's dead mode repeats the idle mode's JumpForce of 0.2, its JumpInterval
            // of 10 and its AfterXMillisecondsValue of 45, but AfterXMilliseconds is "none". So
            // that 45 names no target, and no trigger in this mode leads anywhere else. It plays a
            // non-looping "dead" animation with both speeds at 0 and gravity off at mode level.
            // Five strings in the flight mode refer to the ID "dead": AfterXMilliseconds and the
            // four collision fields. Renaming it means editing all five together with the
            // modedeadcount key.
            enemy.Modes.Add( enemyMode3);
            // The missile is returned with three modes in the order idle, flight, dead, and seven
            // counters: the four defaults plus one per mode. Its enemy-level SpawnOnDeath of
            // "enemies:2001" stays set on the returned object apart from any mode.
            return enemy;
        }

    }

}
