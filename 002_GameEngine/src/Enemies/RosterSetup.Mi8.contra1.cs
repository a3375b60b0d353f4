/*
 * Builds two enemy definitions, each through a static factory that fills an Enemy with fixed stats
 * and then attaches a list of EnemyMode objects. The graphics device is used only to load the
 * sprite sheet. Modes refer to one another by ID string: fields such as AfterXMilliseconds,
 * OnYPixelsFromRad, OnXPixelsFromRad and OnXPixelsAwayRad hold the ID of another mode of the same
 * enemy, so renaming an ID means updating every string that names it. Four shared counters are
 * added first, then one counter per mode, each added just before its mode is appended. Each call
 * constructs a new Enemy and new EnemyMode objects.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework.Graphics;
using GameEngine;
using GameEngine.Enemies;
using GameEngine.Enemies.Scrap;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
        /// <summary>
        /// Returns an enemy without gravity that has 30 hit points and two modes, idle and firing.
        /// The same XML path goes to both the sprite-sheet loader and the AnimationHelper, so both
        /// read from one file.
        /// </summary>
        public static Enemy GetMi8(GraphicsDevice graphics)
        {
            // Width and height are overridden to 160 by 100 with no offset. Touch damage of 12 is
            // on for all four sides, and collisions neither destroy it nor kill it. On death the
            // string enemies:2017 is passed unchanged as SpawnOnDeath, with direction opposite and
            // offset -20, -80. SpawnOnDeathX and SpawnOnDeathY keep -1, the same value the contra1
            // factory leaves there.
            Enemy enemy = new Enemy() 
            {
                SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, @"animations\MI8.xml"),
                animationHelper = new AnimationHelper(@"animations\MI8.xml", string.Empty),
                OverrideWidth = 160,
                OverrideHeight = 100,
                OffsetX = 0,
                OffsetY = 0,
                DestroyOnCollion = false,
                DieOnCollisionWithRad = false,
                MaxHitPoints = 30,
                ShakeScreenOnDeath = false, 
                DamagePoints = 12,
                TouchDamageTop = true,
                TouchDamageBottom = true,
                TouchDamageFront = true,
                TouchDamageBack = true,
                scrapType = ScrapType.LargeScrap,
                DrainDamage = 0,
                DrainDamageInterval = 1000,
                CanMoveRad = false,
                IsBoss = false,
                Name = "",
                HasGravity = false,
                Mass = 10f,
                DamageEffect = "MuzzleFlashBDark",
                DamageSound = "damage",
                DeathSound = "smallDeath",
                SpawnOnDeath = "enemies:2017",
                SpawnOnDeathDirection = "opposite",
                SpawnOnDeathX = -1,
                SpawnOnDeathY = -1,
                SpawnOnDeathOffsetX = -20,
                SpawnOnDeathOffsetY = -80
            };
            // Modes gets a fresh list before any mode is appended, so the Modes.Add calls below
            // have a list to fill. The list ends up in the order idle, then firing.
            enemy.Modes = new List<EnemyMode>();
            // These four counters are added for every enemy built here and always come before any
            // per-mode counter.
            enemy.Counters.Add("jumpcount", 0);
            enemy.Counters.Add("hitradcount", 0);
            enemy.Counters.Add("hitbyradcount", 0);
            enemy.Counters.Add("spawnedenemycount", 0);
            // The idle mode is first in the list. It names firing as its AfterXMilliseconds target
            // with value 7500. It also names firing in OnYPixelsFromRad with value 5 and both
            // Above and Below set, so two separate settings point at the same mode. It is the only
            // Mi8 mode with nonzero sine settings: period 1500 on both axes, radius 2 on X and 1
            // on Y, and all speeds zero. Vulnerability comes from Enum.Parse with ignoreCase true.
            // The string may differ in case from an EnemyVulnerability member but must otherwise
            // match one, or the factory throws when it runs.
            EnemyMode mode00 = new EnemyMode() 
            {
                ActAsCollisionTile = false,
                AfterXMilliseconds = "firing",
                AfterXMillisecondsValue = 7500,
                AlwaysFaceLeft = false,
                AlwaysFaceRad = false,
                AnimationName = "idle",
                HasGravity = false,
                ID = "idle",
                IgnoreWorldCollisions = true,
                JumpForce = 0f,
                JumpInterval = 0,
                JumpTime = 0,
                LoopAnimation = true,
                MoveToDoneMode = "none",
                MoveToMilliseconds = 1000,
                MoveToX = -1,
                MoveToY = -1,
                OnAnimationEnded = "none",
                OnCollisionBottom = "none",
                OnCollisionLeft = "none",
                OnCollisionRight = "none",
                OnCollisionTop = "none",
                OnCondition = "none",
                OnConditionCounter = "none",
                OnConditionOperator = "greater than",
                OnConditionValue = 0,
                OnDamaged = "none",
                OnHitByRad = "",
                OnHitPointPercent = "none",
                OnHitPointPercentValue = 0,
                OnHitRad = "none",
                OnXPixelsAwayRad = "none",
                OnXPixelsAwayRadBack = true,
                OnXPixelsAwayRadFront = true,
                OnXPixelsAwayRadValue = 0,
                OnXPixelsFromRad = "none",
                OnXPixelsFromRadBack = true,
                OnXPixelsFromRadFront = true,
                OnXPixelsFromRadValue = 0,
                OnYPixelsAwayRad = "none",
                OnYPixelsAwayRadAbove = true,
                OnYPixelsAwayRadBelow = true,
                OnYPixelsAwayRadValue = 0,
                OnYPixelsFromRad = "firing",
                OnYPixelsFromRadAbove = true,
                OnYPixelsFromRadBelow = true,
                OnYPixelsFromRadValue = 5,
                SpawnAfterXMilliseconds = "none",
                SpawnAfterXMillisecondsDirection = "same",
                SpawnAfterXMillisecondsOffsetX = 0,
                SpawnAfterXMillisecondsOffsetY = 0,
                SpawnAfterXMillisecondsSound = "None",
                SpawnAfterXMillisecondsValue = 0,
                SpawnAfterXMillisecondsX = -1,
                SpawnAfterXMillisecondsY = -1,
                TurnAwayFromRad = false,
                Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true),
                XFollowRad = false,
                XReverseAtEdge = false,
                XReverseAtScreenEdge = false,
                XReverseOnCollision = false,
                XReverseOnDamage = false,
                XReverseOnHitRad = false,
                XSinPeriod = 1500f,
                XSinRadius = 2f,
                XSpeed = 0f,
                XSpeedMax = 0f,
                YFollowRad = false,
                YReverseAtEdge = false,
                YReverseAtScreenEdge = false,
                YReverseOnCollision = false,
                YReverseOnDamage = false,
                YReverseOnHitRad = false,
                YSinPeriod = 1500f,
                YSinRadius = 1f,
                YSpeed = 0f,
                YSpeedMax = 0f,
                AlwaysFaceRight = false,
                IsLightSource = false
            };
            // The counter key is mode, then the lowercased ID, then count: idle gives
            // modeidlecount. Every mode in both factories follows this pattern.
            enemy.Counters.Add("modeidlecount", 0);
            // This is added before firing, so idle sits at index 0 of Modes.
            enemy.Modes.Add(mode00);
            // The firing mode names idle as its AfterXMilliseconds target with value 1500, pairing
            // with idle's 7500. It is the only Mi8 mode with a SpawnAfterXMilliseconds target. It
            // passes enemies:1000 unchanged, with value 80, direction same, offset 20, 52 and
            // sound bigShoot, while SpawnAfterXMillisecondsX and Y stay at -1. Its sine settings
            // and speeds are all zero, and it has no distance-based target, so leaving this mode
            // rests on the AfterXMilliseconds setting alone.
            EnemyMode mode01 = new EnemyMode() 
            {
                ActAsCollisionTile = false,
                AfterXMilliseconds = "idle",
                AfterXMillisecondsValue = 1500,
                AlwaysFaceLeft = false,
                AlwaysFaceRad = false,
                AnimationName = "firing",
                HasGravity = false,
                ID = "firing",
                IgnoreWorldCollisions = true,
                JumpForce = 0f,
                JumpInterval = 0,
                JumpTime = 0,
                LoopAnimation = true,
                MoveToDoneMode = "none",
                MoveToMilliseconds = 1000,
                MoveToX = -1,
                MoveToY = -1,
                OnAnimationEnded = "none",
                OnCollisionBottom = "none",
                OnCollisionLeft = "none",
                OnCollisionRight = "none",
                OnCollisionTop = "none",
                OnCondition = "none",
                OnConditionCounter = "none",
                OnConditionOperator = "none",
                OnConditionValue = 0,
                OnDamaged = "none",
                OnHitByRad = "",
                OnHitPointPercent = "none",
                OnHitPointPercentValue = 0,
                OnHitRad = "none",
                OnXPixelsAwayRad = "none",
                OnXPixelsAwayRadBack = true,
                OnXPixelsAwayRadFront = true,
                OnXPixelsAwayRadValue = 0,
                OnXPixelsFromRad = "none",
                OnXPixelsFromRadBack = true,
                OnXPixelsFromRadFront = true,
                OnXPixelsFromRadValue = 0,
                OnYPixelsAwayRad = "none",
                OnYPixelsAwayRadAbove = true,
                OnYPixelsAwayRadBelow = true,
                OnYPixelsAwayRadValue = 0,
                OnYPixelsFromRad = "none",
                OnYPixelsFromRadAbove = true,
                OnYPixelsFromRadBelow = true,
                OnYPixelsFromRadValue = 0,
                SpawnAfterXMilliseconds = "enemies:1000",
                SpawnAfterXMillisecondsDirection = "same",
                SpawnAfterXMillisecondsOffsetX = 20,
                SpawnAfterXMillisecondsOffsetY = 52,
                SpawnAfterXMillisecondsSound = "bigShoot",
                SpawnAfterXMillisecondsValue = 80,
                SpawnAfterXMillisecondsX = -1,
                SpawnAfterXMillisecondsY = -1,
                TurnAwayFromRad = false,
                Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true),
                XFollowRad = false,
                XReverseAtEdge = false,
                XReverseAtScreenEdge = false,
                XReverseOnCollision = false,
                XReverseOnDamage = false,
                XReverseOnHitRad = false,
                XSinPeriod = 0f,
                XSinRadius = 0f,
                XSpeed = 0f,
                XSpeedMax = 0f,
                YFollowRad = false,
                YReverseAtEdge = false,
                YReverseAtScreenEdge = false,
                YReverseOnCollision = false,
                YReverseOnDamage = false,
                YReverseOnHitRad = false,
                YSinPeriod = 0f,
                YSinRadius = 0f,
                YSpeed = 0f,
                YSpeedMax = 0f,
                AlwaysFaceRight = false,
                IsLightSource = false
            };
            // The key is modefiringcount, from the lowercased ID firing.
            enemy.Counters.Add("modefiringcount", 0);
            // Appended second, at index 1.
            enemy.Modes.Add(mode01);
            // Returns two modes and six counters: the four shared ones plus one per mode.
            return enemy;
        }

        /// <summary>
        /// Returns a gravity-bound enemy with three modes, idle, firing and radClose. Every mode
        /// parses its vulnerability from the same string, invulnerableignoreeverything. As in
        /// GetMi8, one XML path feeds both the sprite sheet and the AnimationHelper.
        /// </summary>
        public static Enemy Getcontra1(GraphicsDevice graphics)
        {
            // OverrideWidth and OverrideHeight are -1 here, unlike the 160 by 100 in GetMi8.
            // DamagePoints is 0 and all four TouchDamage flags are false. Gravity is on at the
            // enemy level and in every mode, with Mass 16. SpawnOnDeath and its direction are
            // none, DeathSound is None, and scrapType is None.
            Enemy enemy = new Enemy() 
            {
                SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, @"animations\contra1.xml"),
                animationHelper = new AnimationHelper(@"animations\contra1.xml", string.Empty),
                OverrideWidth = -1,
                OverrideHeight = -1,
                OffsetX = 0,
                OffsetY = 0,
                DestroyOnCollion = false,
                DieOnCollisionWithRad = false,
                MaxHitPoints = 1,
                ShakeScreenOnDeath = false, 
                DamagePoints = 0,
                TouchDamageTop = false,
                TouchDamageBottom = false,
                TouchDamageFront = false,
                TouchDamageBack = false,
                scrapType = ScrapType.None,
                DrainDamage = 0,
                DrainDamageInterval = 1000,
                CanMoveRad = false,
                IsBoss = false,
                Name = "",
                HasGravity = true,
                Mass = 16f,
                DamageEffect = "Blood",
                DamageSound = "damageAlternate",
                DeathSound = "None",
                SpawnOnDeath = "none",
                SpawnOnDeathDirection = "none",
                SpawnOnDeathX = -1,
                SpawnOnDeathY = -1,
                SpawnOnDeathOffsetX = 0,
                SpawnOnDeathOffsetY = 0
            };
            // Same list setup and the same four shared counters as in GetMi8. Modes are appended
            // as idle, firing, radClose.
            enemy.Modes = new List<EnemyMode>();
            enemy.Counters.Add("jumpcount", 0);
            enemy.Counters.Add("hitradcount", 0);
            enemy.Counters.Add("hitbyradcount", 0);
            enemy.Counters.Add("spawnedenemycount", 0);
            // This mode has the ID idle. It names firing after 3000 and names radClose through
            // OnXPixelsFromRad with value 350, with Front and Back both true. Unlike both Mi8
            // modes, it does not ignore world collisions. AlwaysFaceRight is true and
            // AlwaysFaceRad false. Its SpawnAfterXMilliseconds target is none, so the 1000 beside
            // it pairs with no spawn string.
            EnemyMode mode00 = new EnemyMode() 
            {
                ActAsCollisionTile = false,
                AfterXMilliseconds = "firing",
                AfterXMillisecondsValue = 3000,
                AlwaysFaceLeft = false,
                AlwaysFaceRad = false,
                AnimationName = "firing",
                HasGravity = true,
                ID = "idle",
                IgnoreWorldCollisions = false,
                JumpForce = 0f,
                JumpInterval = 0,
                JumpTime = 0,
                LoopAnimation = true,
                MoveToDoneMode = "none",
                MoveToMilliseconds = 1000,
                MoveToX = -1,
                MoveToY = -1,
                OnAnimationEnded = "none",
                OnCollisionBottom = "none",
                OnCollisionLeft = "none",
                OnCollisionRight = "none",
                OnCollisionTop = "none",
                OnCondition = "none",
                OnConditionCounter = "none",
                OnConditionOperator = "greater than",
                OnConditionValue = 0,
                OnDamaged = "none",
                OnHitByRad = "",
                OnHitPointPercent = "none",
                OnHitPointPercentValue = 0,
                OnHitRad = "none",
                OnXPixelsAwayRad = "none",
                OnXPixelsAwayRadBack = true,
                OnXPixelsAwayRadFront = true,
                OnXPixelsAwayRadValue = 0,
                OnXPixelsFromRad = "radClose",
                OnXPixelsFromRadBack = true,
                OnXPixelsFromRadFront = true,
                OnXPixelsFromRadValue = 350,
                OnYPixelsAwayRad = "none",
                OnYPixelsAwayRadAbove = true,
                OnYPixelsAwayRadBelow = true,
                OnYPixelsAwayRadValue = 0,
                OnYPixelsFromRad = "none",
                OnYPixelsFromRadAbove = true,
                OnYPixelsFromRadBelow = true,
                OnYPixelsFromRadValue = 0,
                SpawnAfterXMilliseconds = "none",
                SpawnAfterXMillisecondsDirection = "same",
                SpawnAfterXMillisecondsOffsetX = 0,
                SpawnAfterXMillisecondsOffsetY = 0,
                SpawnAfterXMillisecondsSound = "None",
                SpawnAfterXMillisecondsValue = 1000,
                SpawnAfterXMillisecondsX = -1,
                SpawnAfterXMillisecondsY = -1,
                TurnAwayFromRad = false,
                Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "invulnerableignoreeverything", true),
                XFollowRad = false,
                XReverseAtEdge = false,
                XReverseAtScreenEdge = false,
                XReverseOnCollision = false,
                XReverseOnDamage = false,
                XReverseOnHitRad = false,
                XSinPeriod = 0f,
                XSinRadius = 0f,
                XSpeed = 0f,
                XSpeedMax = 0f,
                YFollowRad = false,
                YReverseAtEdge = false,
                YReverseAtScreenEdge = false,
                YReverseOnCollision = false,
                YReverseOnDamage = false,
                YReverseOnHitRad = false,
                YSinPeriod = 0f,
                YSinRadius = 0f,
                YSpeed = 0f,
                YSpeedMax = 0f,
                AlwaysFaceRight = true,
                IsLightSource = false
            };
            // The key is modeidlecount, following the lowercased-ID pattern.
            enemy.Counters.Add("modeidlecount", 0);
            // Appended first, at index 0.
            enemy.Modes.Add(mode00);
            // This mode has the ID firing and the same transitions as idle, pointed the other way.
            // It names idle after 3000 and radClose through OnXPixelsFromRad at 350. The two
            // AfterXMilliseconds values add up to 6000 for one pass through both modes. Apart from
            // ID, animation name and target, it differs from idle only in OnConditionOperator
            // (none, not greater than), SpawnAfterXMillisecondsDirection (none, not same) and the
            // casing of its sound string. It also has no spawn target.
            EnemyMode mode01 = new EnemyMode() 
            {
                ActAsCollisionTile = false,
                AfterXMilliseconds = "idle",
                AfterXMillisecondsValue = 3000,
                AlwaysFaceLeft = false,
                AlwaysFaceRad = false,
                AnimationName = "idle",
                HasGravity = true,
                ID = "firing",
                IgnoreWorldCollisions = false,
                JumpForce = 0f,
                JumpInterval = 0,
                JumpTime = 0,
                LoopAnimation = true,
                MoveToDoneMode = "none",
                MoveToMilliseconds = 1000,
                MoveToX = -1,
                MoveToY = -1,
                OnAnimationEnded = "none",
                OnCollisionBottom = "none",
                OnCollisionLeft = "none",
                OnCollisionRight = "none",
                OnCollisionTop = "none",
                OnCondition = "none",
                OnConditionCounter = "none",
                OnConditionOperator = "none",
                OnConditionValue = 0,
                OnDamaged = "none",
                OnHitByRad = "",
                OnHitPointPercent = "none",
                OnHitPointPercentValue = 0,
                OnHitRad = "none",
                OnXPixelsAwayRad = "none",
                OnXPixelsAwayRadBack = true,
                OnXPixelsAwayRadFront = true,
                OnXPixelsAwayRadValue = 0,
                OnXPixelsFromRad = "radClose",
                OnXPixelsFromRadBack = true,
                OnXPixelsFromRadFront = true,
                OnXPixelsFromRadValue = 350,
                OnYPixelsAwayRad = "none",
                OnYPixelsAwayRadAbove = true,
                OnYPixelsAwayRadBelow = true,
                OnYPixelsAwayRadValue = 0,
                OnYPixelsFromRad = "none",
                OnYPixelsFromRadAbove = true,
                OnYPixelsFromRadBelow = true,
                OnYPixelsFromRadValue = 0,
                SpawnAfterXMilliseconds = "none",
                SpawnAfterXMillisecondsDirection = "none",
                SpawnAfterXMillisecondsOffsetX = 0,
                SpawnAfterXMillisecondsOffsetY = 0,
                SpawnAfterXMillisecondsSound = "none",
                SpawnAfterXMillisecondsValue = 1000,
                SpawnAfterXMillisecondsX = -1,
                SpawnAfterXMillisecondsY = -1,
                TurnAwayFromRad = false,
                Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "invulnerableignoreeverything", true),
                XFollowRad = false,
                XReverseAtEdge = false,
                XReverseAtScreenEdge = false,
                XReverseOnCollision = false,
                XReverseOnDamage = false,
                XReverseOnHitRad = false,
                XSinPeriod = 0f,
                XSinRadius = 0f,
                XSpeed = 0f,
                XSpeedMax = 0f,
                YFollowRad = false,
                YReverseAtEdge = false,
                YReverseAtScreenEdge = false,
                YReverseOnCollision = false,
                YReverseOnDamage = false,
                YReverseOnHitRad = false,
                YSinPeriod = 0f,
                YSinRadius = 0f,
                YSpeed = 0f,
                YSpeedMax = 0f,
                AlwaysFaceRight = true,
                IsLightSource = false
            };
            // The key is modefiringcount.
            enemy.Counters.Add("modefiringcount", 0);
            // Appended second, at index 1.
            enemy.Modes.Add(mode01);
            // This mode has the ID radClose and is the only contra1 mode with no
            // AfterXMilliseconds target. Its one outgoing link is OnXPixelsAwayRad, which names
            // idle with value 350 and Front and Back both true. The idle and firing modes point
            // here through OnXPixelsFromRad at the same 350, so entry and exit share one number.
            // Changing either value alone opens or closes a gap between them. AlwaysFaceRad is
            // true and AlwaysFaceRight false, the reverse of the other two modes.
            EnemyMode mode02 = new EnemyMode() 
            {
                ActAsCollisionTile = false,
                AfterXMilliseconds = "none",
                AfterXMillisecondsValue = 3000,
                AlwaysFaceLeft = false,
                AlwaysFaceRad = true,
                AnimationName = "idle",
                HasGravity = true,
                ID = "radClose",
                IgnoreWorldCollisions = false,
                JumpForce = 0f,
                JumpInterval = 0,
                JumpTime = 0,
                LoopAnimation = true,
                MoveToDoneMode = "none",
                MoveToMilliseconds = 1000,
                MoveToX = -1,
                MoveToY = -1,
                OnAnimationEnded = "none",
                OnCollisionBottom = "none",
                OnCollisionLeft = "none",
                OnCollisionRight = "none",
                OnCollisionTop = "none",
                OnCondition = "none",
                OnConditionCounter = "none",
                OnConditionOperator = "none",
                OnConditionValue = 0,
                OnDamaged = "none",
                OnHitByRad = "",
                OnHitPointPercent = "none",
                OnHitPointPercentValue = 0,
                OnHitRad = "none",
                OnXPixelsAwayRad = "idle",
                OnXPixelsAwayRadBack = true,
                OnXPixelsAwayRadFront = true,
                OnXPixelsAwayRadValue = 350,
                OnXPixelsFromRad = "none",
                OnXPixelsFromRadBack = true,
                OnXPixelsFromRadFront = true,
                OnXPixelsFromRadValue = 0,
                OnYPixelsAwayRad = "none",
                OnYPixelsAwayRadAbove = true,
                OnYPixelsAwayRadBelow = true,
                OnYPixelsAwayRadValue = 0,
                OnYPixelsFromRad = "none",
                OnYPixelsFromRadAbove = true,
                OnYPixelsFromRadBelow = true,
                OnYPixelsFromRadValue = 0,
                SpawnAfterXMilliseconds = "none",
                SpawnAfterXMillisecondsDirection = "none",
                SpawnAfterXMillisecondsOffsetX = 0,
                SpawnAfterXMillisecondsOffsetY = 0,
                SpawnAfterXMillisecondsSound = "none",
                SpawnAfterXMillisecondsValue = 1000,
                SpawnAfterXMillisecondsX = -1,
                SpawnAfterXMillisecondsY = -1,
                TurnAwayFromRad = false,
                Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "invulnerableignoreeverything", true),
                XFollowRad = false,
                XReverseAtEdge = false,
                XReverseAtScreenEdge = false,
                XReverseOnCollision = false,
                XReverseOnDamage = false,
                XReverseOnHitRad = false,
                XSinPeriod = 0f,
                XSinRadius = 0f,
                XSpeed = 0f,
                XSpeedMax = 0f,
                YFollowRad = false,
                YReverseAtEdge = false,
                YReverseAtScreenEdge = false,
                YReverseOnCollision = false,
                YReverseOnDamage = false,
                YReverseOnHitRad = false,
                YSinPeriod = 0f,
                YSinRadius = 0f,
                YSpeed = 0f,
                YSpeedMax = 0f,
                AlwaysFaceRight = false,
                IsLightSource = false
            };
            // The key is moderadclosecount: the ID radClose lowercased, between mode and count.
            enemy.Counters.Add("moderadclosecount", 0);
            // Appended last, at index 2.
            enemy.Modes.Add(mode02);
            // Returns three modes and seven counters: four shared plus one per mode.
            return enemy;
        }
    }
}
