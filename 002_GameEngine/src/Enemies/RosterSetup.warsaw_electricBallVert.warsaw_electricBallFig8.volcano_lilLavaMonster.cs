/*
 * Builds three enemy definitions by filling a new Enemy field by field and then appending
 * EnemyMode entries to it. Each factory uses the GraphicsDevice only to load the sprite sheet
 * named by its XML path. The two electric-ball factories each produce a single-mode, gravity-free
 * enemy, and they differ only in their sine fields. The lava monster gets five modes whose trigger
 * strings name one another's IDs. Each factory seeds four shared counters plus one counter per
 * mode keyed from that mode's ID, then returns the object, and these methods store nothing between
 * calls.
 */
using System;
using System.Collections.Generic;
using GameEngine.Enemies.Scrap;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
        /// <summary>
        /// Returns a fresh enemy with one mode. Its only nonzero motion settings are YSinPeriod 750
        /// and YSinRadius 1.5; the X sine, speed and jump fields are all zero. Gravity is off at
        /// both the enemy and the mode level, and the mode ignores world collisions, so nothing
        /// here asks for falling or for being blocked by terrain.
        /// </summary>
        public static Enemy Getwarsaw_electricBallVert(GraphicsDevice graphics)
        {
            // Counters is filled with Add below but is never assigned in this method, so the Enemy
            // constructor has to create it. If the constructor left it null, the first Add would
            // throw NullReferenceException.
            Enemy enemy = new Enemy();
            // The sprite sheet load and the AnimationHelper read the same XML path, so renaming
            // the asset means editing both strings. This load runs on every call, once for each
            // enemy built.
            enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, @"animations\warsaw_electricBall.xml");
            enemy.animationHelper = new AnimationHelper(@"animations\warsaw_electricBall.xml", string.Empty);
            // Both override sizes stay at -1 here, the same value the unused move-to and spawn
            // coordinates carry further down. The lava monster, by contrast, sets a real size of
            // 60 by 120.
            enemy.OverrideWidth = -1;
            enemy.OverrideHeight = -1;
            enemy.OffsetX = 0;
            enemy.OffsetY = 0;
            enemy.DestroyOnCollion = false;
            enemy.DieOnCollisionWithRad = false;
            // Nine hit points against five damage points per touch. All four touch-damage sides
            // are enabled, so contact on any face is set to deal damage.
            enemy.MaxHitPoints = 9;
            enemy.ShakeScreenOnDeath = false;
            enemy.DamagePoints = 5;
            enemy.TouchDamageTop = true;
            enemy.TouchDamageBottom = true;
            enemy.TouchDamageFront = true;
            enemy.TouchDamageBack = true;
            // Enum.Parse with ignoreCase true matches "SmallScrap" against ScrapType member names
            // regardless of case. It throws ArgumentException if no member matches, so renaming
            // that enum member shows up only at runtime, when this factory runs, and not at
            // compile time.
            enemy.scrapType = (GameEngine.Enemies.Scrap.ScrapType)Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "SmallScrap", true);
            enemy.DrainDamage = 0;
            enemy.DrainDamageInterval = 1000;
            enemy.CanMoveRad = false;
            enemy.IsBoss = false;
            enemy.Name = "";
            enemy.HasGravity = false;
            enemy.Mass = 12f;
            enemy.DamageEffect = "Blood";
            enemy.DamageSound = "damage";
            enemy.DeathSound = "smallDeath";
            enemy.SpawnOnDeath = "none";
            enemy.SpawnOnDeathDirection = "same";
            enemy.SpawnOnDeathX = -1;
            enemy.SpawnOnDeathY = -1;
            enemy.SpawnOnDeathOffsetX = 0;
            enemy.SpawnOnDeathOffsetY = 0;
            // Modes gets a new list, so the mode order is exactly the order of the Add calls
            // below.
            enemy.Modes = new List<EnemyMode>();
            // These four counter keys are seeded the same way in every factory in this file. The
            // per-mode counters added later follow the pattern "mode" + lowercased mode ID +
            // "count".
            enemy.Counters.Add("jumpcount", 0);
            enemy.Counters.Add("hitradcount", 0);
            enemy.Counters.Add("hitbyradcount", 0);
            enemy.Counters.Add("spawnedenemycount", 0);
            {
                // The single mode, ID "idle", sets every trigger string to "none", or to the empty
                // string for OnHitByRad. No field in it names another mode ID, and the list ends
                // up holding only this mode.
                EnemyMode mode = new EnemyMode();
                mode.ActAsCollisionTile = false;
                mode.AfterXMilliseconds = "none";
                mode.AfterXMillisecondsValue = 1000;
                mode.AlwaysFaceLeft = false;
                mode.AlwaysFaceRad = false;
                mode.AnimationName = "idle";
                mode.HasGravity = false;
                mode.ID = "idle";
                mode.IgnoreWorldCollisions = true;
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
                // OnConditionOperator is "greater than" while OnCondition and OnConditionCounter
                // are both "none", so the operator is paired with no counter or target here.
                mode.OnConditionOperator = "greater than";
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
                mode.SpawnAfterXMillisecondsDirection = "same";
                mode.SpawnAfterXMillisecondsOffsetX = 0;
                mode.SpawnAfterXMillisecondsOffsetY = 0;
                mode.SpawnAfterXMillisecondsSound = "None";
                mode.SpawnAfterXMillisecondsValue = 0;
                mode.SpawnAfterXMillisecondsX = -1;
                mode.SpawnAfterXMillisecondsY = -1;
                mode.TurnAwayFromRad = false;
                // Parsed case-insensitively on every call, like the scrap type above; a name that
                // matches no EnemyVulnerability member throws ArgumentException.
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
                // These are the only nonzero motion values in this factory: period 750 and radius
                // 1.5 on Y, with both X sine fields at 0. The figure-eight factory below keeps
                // this same Y radius but halves the period and adds an X term.
                mode.YSinPeriod = 750f;
                mode.YSinRadius = 1.5f;
                mode.YSpeed = 0f;
                mode.YSpeedMax = 0f;
                mode.AlwaysFaceRight = false;
                mode.IsLightSource = false;
                // The key comes from the mode ID: "mode" + "idle" + "count" gives "modeidlecount".
                // A second mode with the same ID would produce the same key again.
                enemy.Counters.Add("modeidlecount", 0);
                enemy.Modes.Add(mode);
            }
            // A new Enemy is returned on each call; the factory keeps no reference to it.
            return enemy;
        }

        /// <summary>
        /// Matches the vertical ball in every field except three: XSinPeriod 750 and XSinRadius 3
        /// are added, and YSinPeriod is halved to 375. With Y at twice the X frequency, the two
        /// axes stand in a 1:2 ratio, the Lissajous ratio that can trace a figure eight when both
        /// axes follow sine curves.
        /// </summary>
        public static Enemy Getwarsaw_electricBallFig8(GraphicsDevice graphics)
        {
            Enemy enemy = new Enemy();
            // Both ball factories load the same XML asset, so any change to that file or its path
            // affects both enemies.
            enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, @"animations\warsaw_electricBall.xml");
            enemy.animationHelper = new AnimationHelper(@"animations\warsaw_electricBall.xml", string.Empty);
            enemy.OverrideWidth = -1;
            enemy.OverrideHeight = -1;
            enemy.OffsetX = 0;
            enemy.OffsetY = 0;
            enemy.DestroyOnCollion = false;
            enemy.DieOnCollisionWithRad = false;
            // Hit points, damage, mass and every touch flag are identical to the vertical ball. A
            // balance change meant for both factories has to be made twice.
            enemy.MaxHitPoints = 9;
            enemy.ShakeScreenOnDeath = false;
            enemy.DamagePoints = 5;
            enemy.TouchDamageTop = true;
            enemy.TouchDamageBottom = true;
            enemy.TouchDamageFront = true;
            enemy.TouchDamageBack = true;
            enemy.scrapType = (GameEngine.Enemies.Scrap.ScrapType)Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "SmallScrap", true);
            enemy.DrainDamage = 0;
            enemy.DrainDamageInterval = 1000;
            enemy.CanMoveRad = false;
            enemy.IsBoss = false;
            enemy.Name = "";
            enemy.HasGravity = false;
            enemy.Mass = 12f;
            enemy.DamageEffect = "Blood";
            enemy.DamageSound = "damage";
            enemy.DeathSound = "smallDeath";
            enemy.SpawnOnDeath = "none";
            enemy.SpawnOnDeathDirection = "same";
            enemy.SpawnOnDeathX = -1;
            enemy.SpawnOnDeathY = -1;
            enemy.SpawnOnDeathOffsetX = 0;
            enemy.SpawnOnDeathOffsetY = 0;
            enemy.Modes = new List<EnemyMode>();
            enemy.Counters.Add("jumpcount", 0);
            enemy.Counters.Add("hitradcount", 0);
            enemy.Counters.Add("hitbyradcount", 0);
            enemy.Counters.Add("spawnedenemycount", 0);
            {
                EnemyMode mode = new EnemyMode();
                mode.ActAsCollisionTile = false;
                mode.AfterXMilliseconds = "none";
                mode.AfterXMillisecondsValue = 1000;
                mode.AlwaysFaceLeft = false;
                mode.AlwaysFaceRad = false;
                mode.AnimationName = "idle";
                mode.HasGravity = false;
                mode.ID = "idle";
                mode.IgnoreWorldCollisions = true;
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
                mode.OnConditionOperator = "greater than";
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
                mode.SpawnAfterXMillisecondsDirection = "same";
                mode.SpawnAfterXMillisecondsOffsetX = 0;
                mode.SpawnAfterXMillisecondsOffsetY = 0;
                mode.SpawnAfterXMillisecondsSound = "None";
                mode.SpawnAfterXMillisecondsValue = 0;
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
                // The X term has period 750 and radius 3, and the Y term below has period 375 and
                // radius 1.5. Over 750 units X completes one cycle while Y completes two (750 /
                // 375 = 2). The X radius is twice the Y radius, 3 against 1.5.
                mode.XSinPeriod = 750f;
                mode.XSinRadius = 3f;
                mode.XSpeed = 0f;
                mode.XSpeedMax = 0f;
                mode.YFollowRad = false;
                mode.YReverseAtEdge = false;
                mode.YReverseAtScreenEdge = false;
                mode.YReverseOnCollision = false;
                mode.YReverseOnDamage = false;
                mode.YReverseOnHitRad = false;
                // This halved period is the one value that differs from the vertical ball's Y
                // settings; its radius stays at 1.5.
                mode.YSinPeriod = 375f;
                mode.YSinRadius = 1.5f;
                mode.YSpeed = 0f;
                mode.YSpeedMax = 0f;
                mode.AlwaysFaceRight = false;
                mode.IsLightSource = false;
                // Same key derivation as the vertical ball, since the mode ID is again "idle".
                enemy.Counters.Add("modeidlecount", 0);
                enemy.Modes.Add(mode);
            }
            // Returns a new object per call, like the other factories.
            return enemy;
        }

        /// <summary>
        /// Builds a gravity-bound enemy with five modes, added in this order: idle, attack, walk,
        /// deadA and face. Every mode-valued trigger string names one of these five IDs. Idle's
        /// OnAnimationEnded names walk, walk names attack twice, attack's OnAnimationEnded names
        /// face, face's AfterXMilliseconds names walk, and four modes name deadA in
        /// OnHitPointPercent. Renaming an ID therefore means updating every string that refers to
        /// it, plus its counter key.
        /// </summary>
        public static Enemy Getvolcano_lilLavaMonster(GraphicsDevice graphics)
        {
            Enemy enemy = new Enemy();
            enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, @"animations\volcano_lilLavaMonster.xml");
            enemy.animationHelper = new AnimationHelper(@"animations\volcano_lilLavaMonster.xml", string.Empty);
            // The 60 by 120 size and the OffsetY of -23 are the only non-default size and offset
            // values in this file. The electric balls leave these at -1 and 0.
            enemy.OverrideWidth = 60;
            enemy.OverrideHeight = 120;
            enemy.OffsetX = 0;
            enemy.OffsetY = -23;
            enemy.DestroyOnCollion = false;
            enemy.DieOnCollisionWithRad = false;
            // Eight hit points and 15 damage points per touch, three times the electric balls' 5.
            enemy.MaxHitPoints = 8;
            enemy.ShakeScreenOnDeath = false;
            enemy.DamagePoints = 15;
            enemy.TouchDamageTop = true;
            enemy.TouchDamageBottom = true;
            enemy.TouchDamageFront = true;
            enemy.TouchDamageBack = true;
            enemy.scrapType = (GameEngine.Enemies.Scrap.ScrapType)Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "SmallScrap", true);
            enemy.DrainDamage = 0;
            enemy.DrainDamageInterval = 1000;
            enemy.CanMoveRad = false;
            enemy.IsBoss = false;
            enemy.Name = "";
            // HasGravity is true here and in every mode below, and IgnoreWorldCollisions is false
            // in each mode. The electric balls set the opposite on both counts.
            enemy.HasGravity = true;
            // Mass 15 against the balls' 12.
            enemy.Mass = 15f;
            enemy.DamageEffect = "Blood";
            enemy.DamageSound = "damage";
            enemy.DeathSound = "smallDeath";
            enemy.SpawnOnDeath = "none";
            enemy.SpawnOnDeathDirection = "same";
            enemy.SpawnOnDeathX = -1;
            enemy.SpawnOnDeathY = -1;
            enemy.SpawnOnDeathOffsetX = 0;
            enemy.SpawnOnDeathOffsetY = 0;
            enemy.Modes = new List<EnemyMode>();
            enemy.Counters.Add("jumpcount", 0);
            enemy.Counters.Add("hitradcount", 0);
            enemy.Counters.Add("hitbyradcount", 0);
            enemy.Counters.Add("spawnedenemycount", 0);
            {
                // Idle has zero speed on both axes and names walk in OnAnimationEnded. Its
                // OnXPixelsFromRadValue of 275 is the same number walk uses, but here
                // OnXPixelsFromRad is "none", so the value is paired with no target mode.
                EnemyMode mode = new EnemyMode();
                mode.ActAsCollisionTile = false;
                mode.AfterXMilliseconds = "none";
                mode.AfterXMillisecondsValue = 1000;
                mode.AlwaysFaceLeft = false;
                mode.AlwaysFaceRad = false;
                mode.AnimationName = "idle";
                mode.HasGravity = true;
                mode.ID = "idle";
                mode.IgnoreWorldCollisions = false;
                mode.JumpForce = 0f;
                mode.JumpInterval = 0;
                mode.JumpTime = 0;
                mode.LoopAnimation = true;
                mode.MoveToDoneMode = "none";
                mode.MoveToMilliseconds = 1000;
                mode.MoveToX = -1;
                mode.MoveToY = -1;
                mode.OnAnimationEnded = "walk";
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
                // The "deadA" and 3 pair is repeated in attack, walk and deadA itself. Face is the
                // one mode that sets "none" and 0 here.
                mode.OnHitPointPercent = "deadA";
                mode.OnHitPointPercentValue = 3;
                mode.OnHitRad = "none";
                mode.OnXPixelsAwayRad = "none";
                mode.OnXPixelsAwayRadBack = true;
                mode.OnXPixelsAwayRadFront = true;
                mode.OnXPixelsAwayRadValue = 0;
                mode.OnXPixelsFromRad = "none";
                mode.OnXPixelsFromRadBack = true;
                mode.OnXPixelsFromRadFront = true;
                mode.OnXPixelsFromRadValue = 275;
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
                mode.SpawnAfterXMillisecondsValue = 0;
                mode.SpawnAfterXMillisecondsX = -1;
                mode.SpawnAfterXMillisecondsY = -1;
                mode.TurnAwayFromRad = false;
                mode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
                mode.XFollowRad = false;
                mode.XReverseAtEdge = true;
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
                // IsLightSource is true in all five lava-monster modes and false in both electric
                // balls.
                mode.IsLightSource = true;
                enemy.Counters.Add("modeidlecount", 0);
                enemy.Modes.Add(mode);
            }
            {
                // Attack has zero speed on both axes, names face in OnAnimationEnded, and is the
                // only mode in this file whose SpawnAfterXMilliseconds is anything other than
                // "none".
                EnemyMode mode = new EnemyMode();
                mode.ActAsCollisionTile = false;
                mode.AfterXMilliseconds = "none";
                mode.AfterXMillisecondsValue = 1000;
                mode.AlwaysFaceLeft = false;
                mode.AlwaysFaceRad = false;
                mode.AnimationName = "attack";
                mode.HasGravity = true;
                mode.ID = "attack";
                mode.IgnoreWorldCollisions = false;
                mode.JumpForce = 0f;
                mode.JumpInterval = 0;
                mode.JumpTime = 0;
                mode.LoopAnimation = true;
                mode.MoveToDoneMode = "none";
                mode.MoveToMilliseconds = 1000;
                mode.MoveToX = -1;
                mode.MoveToY = -1;
                mode.OnAnimationEnded = "face";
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
                mode.OnHitPointPercent = "deadA";
                mode.OnHitPointPercentValue = 3;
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
                // The spawn string is paired with value 500, direction "same" and OffsetX 60. The
                // two absolute coordinates below stay at -1, the same value used where no position
                // is given.
                mode.SpawnAfterXMilliseconds = "enemies:1009";
                mode.SpawnAfterXMillisecondsDirection = "same";
                // This offset of 60 equals the OverrideWidth set on the enemy above.
                mode.SpawnAfterXMillisecondsOffsetX = 60;
                mode.SpawnAfterXMillisecondsOffsetY = 0;
                mode.SpawnAfterXMillisecondsSound = "None";
                mode.SpawnAfterXMillisecondsValue = 500;
                mode.SpawnAfterXMillisecondsX = -1;
                mode.SpawnAfterXMillisecondsY = -1;
                mode.TurnAwayFromRad = false;
                mode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
                mode.XFollowRad = false;
                mode.XReverseAtEdge = true;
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
                mode.IsLightSource = true;
                // The key is built as "mode" + "attack" + "count".
                enemy.Counters.Add("modeattackcount", 0);
                enemy.Modes.Add(mode);
            }
            {
                // Walk moves at XSpeed 35 and names attack in two triggers: AfterXMilliseconds
                // with value 3500, and OnXPixelsFromRad with value 275 and both front and back
                // enabled. It is the only mode that sets all five X reverse flags. Attack and
                // deadA set only XReverseAtEdge, and so does face.
                EnemyMode mode = new EnemyMode();
                mode.ActAsCollisionTile = false;
                mode.AfterXMilliseconds = "attack";
                mode.AfterXMillisecondsValue = 3500;
                mode.AlwaysFaceLeft = false;
                mode.AlwaysFaceRad = false;
                mode.AnimationName = "walk";
                mode.HasGravity = true;
                mode.ID = "walk";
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
                // Walk, attack, deadA and face set the operator to "none", while idle keeps
                // "greater than"; OnCondition is "none" in all of them.
                mode.OnConditionOperator = "none";
                mode.OnConditionValue = 0;
                mode.OnDamaged = "none";
                mode.OnHitByRad = "";
                mode.OnHitPointPercent = "deadA";
                mode.OnHitPointPercentValue = 3;
                mode.OnHitRad = "none";
                mode.OnXPixelsAwayRad = "none";
                mode.OnXPixelsAwayRadBack = true;
                mode.OnXPixelsAwayRadFront = true;
                mode.OnXPixelsAwayRadValue = 0;
                // Walk is the one mode where OnXPixelsFromRad names a mode. Idle, deadA and face
                // carry the same 275 value but leave the target at "none".
                mode.OnXPixelsFromRad = "attack";
                mode.OnXPixelsFromRadBack = true;
                mode.OnXPixelsFromRadFront = true;
                mode.OnXPixelsFromRadValue = 275;
                mode.OnYPixelsAwayRad = "none";
                mode.OnYPixelsAwayRadAbove = true;
                mode.OnYPixelsAwayRadBelow = true;
                mode.OnYPixelsAwayRadValue = 0;
                mode.OnYPixelsFromRad = "none";
                mode.OnYPixelsFromRadAbove = true;
                mode.OnYPixelsFromRadBelow = true;
                mode.OnYPixelsFromRadValue = 0;
                mode.SpawnAfterXMilliseconds = "none";
                // Direction and sound are lowercase "none" here, while the other modes use "same"
                // and "None". SpawnAfterXMilliseconds itself is "none", so these fields are paired
                // with no spawn target.
                mode.SpawnAfterXMillisecondsDirection = "none";
                mode.SpawnAfterXMillisecondsOffsetX = 0;
                mode.SpawnAfterXMillisecondsOffsetY = 0;
                mode.SpawnAfterXMillisecondsSound = "none";
                mode.SpawnAfterXMillisecondsValue = 0;
                mode.SpawnAfterXMillisecondsX = -1;
                mode.SpawnAfterXMillisecondsY = -1;
                mode.TurnAwayFromRad = false;
                mode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
                mode.XFollowRad = false;
                mode.XReverseAtEdge = true;
                mode.XReverseAtScreenEdge = true;
                mode.XReverseOnCollision = true;
                mode.XReverseOnDamage = true;
                mode.XReverseOnHitRad = true;
                mode.XSinPeriod = 0f;
                mode.XSinRadius = 0f;
                // 35 is also face's XSpeed, so switching between walk and face keeps the same
                // horizontal speed setting. XSpeedMax stays 0 in both.
                mode.XSpeed = 35f;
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
                mode.IsLightSource = true;
                // The key follows the usual pattern, giving "modewalkcount".
                enemy.Counters.Add("modewalkcount", 0);
                enemy.Modes.Add(mode);
            }
            {
                // The ID "deadA" differs from its AnimationName "dead". The counter key and the
                // other modes' references use the ID, so they read "deadA", and the key lowercases
                // it to "modedeadacount". No trigger here names another mode; OnHitPointPercent
                // points back at deadA itself.
                EnemyMode mode = new EnemyMode();
                mode.ActAsCollisionTile = false;
                mode.AfterXMilliseconds = "none";
                // An AfterXMillisecondsValue of 100 sits beside AfterXMilliseconds "none", so no
                // target mode is given for this timer.
                mode.AfterXMillisecondsValue = 100;
                mode.AlwaysFaceLeft = false;
                mode.AlwaysFaceRad = false;
                mode.AnimationName = "dead";
                mode.HasGravity = true;
                mode.ID = "deadA";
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
                mode.OnHitPointPercent = "deadA";
                mode.OnHitPointPercentValue = 3;
                mode.OnHitRad = "none";
                mode.OnXPixelsAwayRad = "none";
                mode.OnXPixelsAwayRadBack = true;
                mode.OnXPixelsAwayRadFront = true;
                mode.OnXPixelsAwayRadValue = 0;
                mode.OnXPixelsFromRad = "none";
                mode.OnXPixelsFromRadBack = true;
                mode.OnXPixelsFromRadFront = true;
                mode.OnXPixelsFromRadValue = 275;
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
                // Spawn value 50 and X 5 sit beside SpawnAfterXMilliseconds "none", so these
                // numbers are paired with no spawn target.
                mode.SpawnAfterXMillisecondsValue = 50;
                mode.SpawnAfterXMillisecondsX = 5;
                mode.SpawnAfterXMillisecondsY = -1;
                mode.TurnAwayFromRad = false;
                mode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
                mode.XFollowRad = false;
                mode.XReverseAtEdge = true;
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
                mode.IsLightSource = true;
                // Lowercasing the ID gives "modedeadacount" rather than "modedeadAcount".
                enemy.Counters.Add("modedeadacount", 0);
                enemy.Modes.Add(mode);
            }
            {
                // Face sets AlwaysFaceRad, uses the "walk" animation and walk's XSpeed of 35, and
                // names walk in AfterXMilliseconds with value 10. That is the smallest timer value
                // in this file; the others are 1000, 1000, 3500 and 100. Since attack's
                // OnAnimationEnded names face, the mode strings chain attack to face and then face
                // to walk.
                EnemyMode mode = new EnemyMode();
                mode.ActAsCollisionTile = false;
                mode.AfterXMilliseconds = "walk";
                mode.AfterXMillisecondsValue = 10;
                mode.AlwaysFaceLeft = false;
                mode.AlwaysFaceRad = true;
                mode.AnimationName = "walk";
                mode.HasGravity = true;
                mode.ID = "face";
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
                // Face is the only lava-monster mode that does not name deadA in
                // OnHitPointPercent; it sets "none" with value 0.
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
                mode.OnXPixelsFromRadValue = 275;
                mode.OnYPixelsAwayRad = "none";
                mode.OnYPixelsAwayRadAbove = true;
                mode.OnYPixelsAwayRadBelow = true;
                mode.OnYPixelsAwayRadValue = 0;
                mode.OnYPixelsFromRad = "none";
                mode.OnYPixelsFromRadAbove = true;
                mode.OnYPixelsFromRadBelow = true;
                mode.OnYPixelsFromRadValue = 0;
                mode.SpawnAfterXMilliseconds = "none";
                // Direction "opposite", offset 5 and value 150 are set while
                // SpawnAfterXMilliseconds is "none", so they are paired with no spawn target.
                mode.SpawnAfterXMillisecondsDirection = "opposite";
                mode.SpawnAfterXMillisecondsOffsetX = 5;
                mode.SpawnAfterXMillisecondsOffsetY = 0;
                mode.SpawnAfterXMillisecondsSound = "None";
                mode.SpawnAfterXMillisecondsValue = 150;
                mode.SpawnAfterXMillisecondsX = -1;
                mode.SpawnAfterXMillisecondsY = -1;
                mode.TurnAwayFromRad = false;
                mode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
                mode.XFollowRad = false;
                mode.XReverseAtEdge = true;
                mode.XReverseAtScreenEdge = false;
                mode.XReverseOnCollision = false;
                mode.XReverseOnDamage = false;
                mode.XReverseOnHitRad = false;
                mode.XSinPeriod = 0f;
                mode.XSinRadius = 0f;
                mode.XSpeed = 35f;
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
                mode.IsLightSource = true;
                // The key is "mode" + "face" + "count"; all five lava-monster keys are distinct
                // because the five IDs are.
                enemy.Counters.Add("modefacecount", 0);
                enemy.Modes.Add(mode);
            }
            // Returns the enemy with its five modes in the order added: idle, attack, walk, deadA
            // and face.
            return enemy;
        }
    }
}
