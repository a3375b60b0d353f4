/*
 * Builds two projectile-style Enemy configurations as part of the static partial RosterSetup
 * class. Each factory creates a new Enemy, loads its sprite sheet and AnimationHelper from one XML
 * path, and sets body-wide combat, physics and death-spawn fields. It then seeds the base counters
 * and appends EnemyMode objects in a fixed order. Modes are linked only through strings: a trigger
 * field such as AfterXMilliseconds or OnCollisionBottom holds the ID of another mode in the same
 * list. Neither method keeps state between calls, so each call returns an independent Enemy and
 * uses the caller's GraphicsDevice only for the sprite sheet load.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {



        /// <summary>
        /// Returns a two-mode projectile: an idle mode whose timer fields schedule a spawn at value
        /// 200 and a switch to the dead mode at value 250, and a non-looping dead mode with no
        /// outgoing trigger. The GraphicsDevice is passed straight to the sprite sheet loader; this
        /// method does not store it.
        /// </summary>
        public static Enemy Getbullet_electricity(GraphicsDevice graphics)
        {
            Enemy enemy = new Enemy();
            // Both this call and the AnimationHelper below take the same XML path, so keep them in
            // step when swapping the asset, since the modes below name their animations (idle,
            // dead) as plain strings.
            enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\bullet_forkLightning.xml");
            enemy.animationHelper = new AnimationHelper("animations\\bullet_forkLightning.xml", string.Empty);
            // Width, height and offsets get the same -1, -1, 0, 0 values in both factories; the
            // projectiles differ only in the combat, physics, spawn and mode fields.
            enemy.OverrideWidth = -1;
            enemy.OverrideHeight = -1;
            enemy.OffsetX = 0;
            enemy.OffsetY = 0;
            // Both collision flags are false here, the opposite of the cannon arc shot, so nothing
            // in this method ties its end to contact; the idle mode's timed switch to dead is the
            // only transition configured.
            enemy.DestroyOnCollion = false;
            enemy.DieOnCollisionWithRad = false;
            enemy.MaxHitPoints = 1;
            enemy.ShakeScreenOnDeath = false;
            // Deals 6 points on contact, six times the cannon arc shot, and all four TouchDamage
            // flags are true, so every side is set to deal it.
            enemy.DamagePoints = 6;
            enemy.TouchDamageTop = true;
            enemy.TouchDamageBottom = true;
            enemy.TouchDamageFront = true;
            enemy.TouchDamageBack = true;
            // Enum.Parse with ignoreCase true accepts "None" in any casing but throws
            // ArgumentException if the text is not a ScrapType member, so a typo here fails when
            // the factory runs, not at compile time.
            enemy.scrapType = (Scrap.ScrapType)Enum.Parse(typeof(Scrap.ScrapType), "None", true);
            enemy.DrainDamage = 0;
            enemy.DrainDamageInterval = 1000;
            enemy.CanMoveRad = false;
            enemy.IsBoss = false;
            enemy.Name = "";
            enemy.HasGravity = false;
            enemy.Mass = 1f;
            enemy.DamageEffect = "Blood";
            enemy.DamageSound = "damage";
            enemy.DeathSound = "smallDeath";
            // SpawnOnDeath is "none"; the X, Y and offset fields that follow belong to that death
            // spawn, while the idle mode's timed spawn has its own offset fields.
            enemy.SpawnOnDeath = "none";
            enemy.SpawnOnDeathDirection = "same";
            enemy.SpawnOnDeathX = -1;
            enemy.SpawnOnDeathY = -1;
            enemy.SpawnOnDeathOffsetX = 120;
            enemy.SpawnOnDeathOffsetY = 40;
            // Modes starts empty and is filled in order, idle first and dead second; the triggers
            // below name modes by ID string rather than by index.
            enemy.Modes = new List<EnemyMode>();
            // Both factories add these four counters to every Enemy before any mode; each mode
            // then adds one more named "mode" + its ID + "count", so ID "idle" gives
            // "modeidlecount".
            enemy.Counters.Add("jumpcount", 0);
            enemy.Counters.Add("hitradcount", 0);
            enemy.Counters.Add("hitbyradcount", 0);
            enemy.Counters.Add("spawnedenemycount", 0);
            // Idle mode: stationary (every speed 0, no gravity, no jump) and invulnerable, looping
            // its animation while its two timers run.
            EnemyMode mode = new EnemyMode();
            mode.ActAsCollisionTile = false;
            // Timed transition: "dead" is the ID of mode2 below, paired with value 250; if mode2's
            // ID is renamed, this string has to change with it.
            mode.AfterXMilliseconds = "dead";
            mode.AfterXMillisecondsValue = 250;
            mode.AlwaysFaceLeft = false;
            mode.AlwaysFaceRad = false;
            // AnimationName and ID are both "idle"; the ID is what trigger strings and the mode
            // counter name refer to.
            mode.AnimationName = "idle";
            mode.HasGravity = false;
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
            mode.OnAnimationEnded = "none";
            mode.OnCollisionBottom = "none";
            mode.OnCollisionLeft = "none";
            mode.OnCollisionRight = "none";
            mode.OnCollisionTop = "none";
            mode.OnCondition = "none";
            mode.OnConditionCounter = "none";
            // An operator is set, but OnCondition and OnConditionCounter are "none", so this mode
            // configures no counter comparison.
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
            // Timed spawn in the same "enemies:" prefix form as the cannon arc's SpawnOnDeath. Its
            // value 200 is below the 250 of the dead transition, so if both count from the same
            // start in the same units, the spawn comes first: at 200 the spawn, at 250 the change
            // to dead.
            mode.SpawnAfterXMilliseconds = "enemies:1001";
            mode.SpawnAfterXMillisecondsDirection = "same";
            // The spawn is placed with horizontal offset 120 and vertical offset 0, in direction
            // "same", with X and Y left at -1 as in the death-spawn fields above.
            mode.SpawnAfterXMillisecondsOffsetX = 120;
            mode.SpawnAfterXMillisecondsOffsetY = 0;
            mode.SpawnAfterXMillisecondsSound = "None";
            mode.SpawnAfterXMillisecondsValue = 200;
            mode.SpawnAfterXMillisecondsX = -1;
            mode.SpawnAfterXMillisecondsY = -1;
            mode.TurnAwayFromRad = false;
            // Every mode in this document parses "invulnerablenocollision" the same way; a
            // misspelled name would make Enum.Parse throw ArgumentException when the factory runs.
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
            // Registered just before the mode is appended, keeping the counter name in step with
            // mode.ID.
            enemy.Counters.Add("modeidlecount", 0);
            enemy.Modes.Add(mode);
            // Dead mode: the target of the idle timer. Its AfterXMilliseconds is "none", so no
            // further mode change is configured once it is entered; the value 3000 sits beside a
            // "none" trigger.
            EnemyMode mode2 = new EnemyMode();
            mode2.ActAsCollisionTile = false;
            mode2.AfterXMilliseconds = "none";
            mode2.AfterXMillisecondsValue = 3000;
            mode2.AlwaysFaceLeft = false;
            mode2.AlwaysFaceRad = false;
            mode2.AnimationName = "dead";
            mode2.HasGravity = false;
            mode2.ID = "dead";
            mode2.IgnoreWorldCollisions = false;
            mode2.JumpForce = 0f;
            mode2.JumpInterval = 0;
            mode2.JumpTime = 0;
            // LoopAnimation is false here, unlike idle, so the dead animation is set to play once.
            mode2.LoopAnimation = false;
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
            // The operator is "none" where the idle mode used "greater than"; with OnCondition
            // also "none", neither mode sets up a condition check.
            mode2.OnConditionOperator = "none";
            mode2.OnConditionValue = 0;
            mode2.OnDamaged = "none";
            mode2.OnHitByRad = "";
            mode2.OnHitPointPercent = "none";
            mode2.OnHitPointPercentValue = 0;
            mode2.OnHitRad = "none";
            mode2.OnXPixelsAwayRad = "none";
            mode2.OnXPixelsAwayRadBack = true;
            mode2.OnXPixelsAwayRadFront = true;
            mode2.OnXPixelsAwayRadValue = 0;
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
            mode2.SpawnAfterXMillisecondsValue = 0;
            mode2.SpawnAfterXMillisecondsX = -1;
            mode2.SpawnAfterXMillisecondsY = -1;
            mode2.TurnAwayFromRad = false;
            mode2.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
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
            // Same naming rule as the idle counter: "mode" + "dead" + "count".
            enemy.Counters.Add("modedeadcount", 0);
            enemy.Modes.Add(mode2);
            // The Enemy leaves with two modes and six counters: the four base ones plus one per
            // mode.
            return enemy;
        }

        /// <summary>
        /// Returns a three-mode cannon shot with gravity. Idle moves with XSpeed 70 and switches to
        /// fall at timer value 5; fall has XSpeed 0 and switches to dead on a bottom collision;
        /// dead again uses XSpeed 70 with jump settings. On death it requests a spawn of
        /// "enemies:2003".
        /// </summary>
        public static Enemy Getbullet_cannonArc(GraphicsDevice graphics)
        {
            Enemy enemy = new Enemy();
            // The sprite sheet and AnimationHelper both read bullet_others.xml; the three modes
            // name animations from it as bigBlack, bigBlack, then dead.
            enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\bullet_others.xml");
            enemy.animationHelper = new AnimationHelper("animations\\bullet_others.xml", string.Empty);
            enemy.OverrideWidth = -1;
            enemy.OverrideHeight = -1;
            enemy.OffsetX = 0;
            enemy.OffsetY = 0;
            // Both collision flags are true here, the opposite of the electricity projectile; the
            // fall mode's bottom-collision trigger is a separate, mode-level route to dead.
            enemy.DestroyOnCollion = true;
            enemy.DieOnCollisionWithRad = true;
            enemy.MaxHitPoints = 1;
            enemy.ShakeScreenOnDeath = false;
            // One point of contact damage, against 6 for the electricity projectile, with all four
            // sides again set to deal it.
            enemy.DamagePoints = 1;
            enemy.TouchDamageTop = true;
            enemy.TouchDamageBottom = true;
            enemy.TouchDamageFront = true;
            enemy.TouchDamageBack = true;
            enemy.scrapType = (Scrap.ScrapType)Enum.Parse(typeof(Scrap.ScrapType), "None", true);
            enemy.DrainDamage = 0;
            enemy.DrainDamageInterval = 1000;
            enemy.CanMoveRad = false;
            enemy.IsBoss = false;
            enemy.Name = "";
            // Gravity is on at Enemy level and in all three modes below, with Mass 10 against the
            // electricity projectile's 1.
            enemy.HasGravity = true;
            enemy.Mass = 10f;
            // The damage effect, damage sound and death sound all differ from the electricity
            // projectile's Blood, damage and smallDeath.
            enemy.DamageEffect = "SlideSmoke";
            enemy.DamageSound = "shoot";
            enemy.DeathSound = "explosion";
            // Death spawn in the "enemies:" prefix form, placed with offsets 0, 0 in direction
            // "same"; the electricity projectile leaves this as "none".
            enemy.SpawnOnDeath = "enemies:2003";
            enemy.SpawnOnDeathDirection = "same";
            enemy.SpawnOnDeathX = -1;
            enemy.SpawnOnDeathY = -1;
            enemy.SpawnOnDeathOffsetX = 0;
            enemy.SpawnOnDeathOffsetY = 0;
            enemy.Modes = new List<EnemyMode>();
            // Same four base counters as the other factory; three more are added per mode below,
            // for seven in total.
            enemy.Counters.Add("jumpcount", 0);
            enemy.Counters.Add("hitradcount", 0);
            enemy.Counters.Add("hitbyradcount", 0);
            enemy.Counters.Add("spawnedenemycount", 0);
            // Idle mode: moves with XSpeed 70 under gravity, with jump force 4, interval 4 and
            // jump time 0; its only configured transition is the timer below.
            EnemyMode mode = new EnemyMode();
            mode.ActAsCollisionTile = false;
            // Switches to the mode with ID "fall" (mode2) at timer value 5, far below the
            // electricity idle timer's 250, so in the same units this idle phase is much shorter.
            mode.AfterXMilliseconds = "fall";
            mode.AfterXMillisecondsValue = 5;
            mode.AlwaysFaceLeft = false;
            mode.AlwaysFaceRad = false;
            mode.AnimationName = "bigBlack";
            mode.HasGravity = true;
            mode.ID = "idle";
            mode.IgnoreWorldCollisions = false;
            mode.JumpForce = 4f;
            mode.JumpInterval = 4;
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
            // The spawn trigger is "none"; the direction and value beside it are set but paired
            // with no spawn target.
            mode.SpawnAfterXMilliseconds = "none";
            mode.SpawnAfterXMillisecondsDirection = "same";
            mode.SpawnAfterXMillisecondsOffsetX = 0;
            mode.SpawnAfterXMillisecondsOffsetY = 0;
            mode.SpawnAfterXMillisecondsSound = "None";
            mode.SpawnAfterXMillisecondsValue = 1000;
            mode.SpawnAfterXMillisecondsX = -1;
            mode.SpawnAfterXMillisecondsY = -1;
            mode.TurnAwayFromRad = false;
            mode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
            mode.XFollowRad = false;
            mode.XReverseAtEdge = false;
            mode.XReverseAtScreenEdge = false;
            mode.XReverseOnCollision = false;
            mode.XReverseOnDamage = false;
            mode.XReverseOnHitRad = false;
            mode.XSinPeriod = 0f;
            mode.XSinRadius = 0f;
            mode.XSpeed = 70f;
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
            enemy.Counters.Add("modeidlecount", 0);
            enemy.Modes.Add(mode);
            // Fall mode: horizontal speed drops to 0 and jump settings to 0 while gravity stays
            // on; the bottom collision below is its only way out.
            EnemyMode mode2 = new EnemyMode();
            mode2.ActAsCollisionTile = false;
            // AfterXMilliseconds is "none", so the value 2 beside it has no target mode.
            mode2.AfterXMilliseconds = "none";
            mode2.AfterXMillisecondsValue = 2;
            mode2.AlwaysFaceLeft = false;
            mode2.AlwaysFaceRad = false;
            mode2.AnimationName = "bigBlack";
            mode2.HasGravity = true;
            mode2.ID = "fall";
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
            // A bottom collision moves to the mode with ID "dead" (mode3); this string must match
            // mode3.ID exactly.
            mode2.OnCollisionBottom = "dead";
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
            mode2.OnXPixelsAwayRad = "none";
            mode2.OnXPixelsAwayRadBack = true;
            mode2.OnXPixelsAwayRadFront = true;
            mode2.OnXPixelsAwayRadValue = 0;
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
            mode2.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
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
            // Counter name follows mode2's ID "fall".
            enemy.Counters.Add("modefallcount", 0);
            enemy.Modes.Add(mode2);
            // Dead mode: reached from fall by the bottom collision. Like idle, it uses XSpeed 70,
            // JumpForce 4 and JumpInterval 4, loops the dead animation, and configures no outgoing
            // trigger.
            EnemyMode mode3 = new EnemyMode();
            mode3.ActAsCollisionTile = false;
            mode3.AfterXMilliseconds = "none";
            mode3.AfterXMillisecondsValue = 5;
            mode3.AlwaysFaceLeft = false;
            mode3.AlwaysFaceRad = false;
            mode3.AnimationName = "dead";
            mode3.HasGravity = true;
            mode3.ID = "dead";
            mode3.IgnoreWorldCollisions = false;
            mode3.JumpForce = 4f;
            mode3.JumpInterval = 4;
            mode3.JumpTime = 0;
            mode3.LoopAnimation = true;
            mode3.MoveToDoneMode = "none";
            mode3.MoveToMilliseconds = 1000;
            mode3.MoveToX = -1;
            mode3.MoveToY = -1;
            mode3.OnAnimationEnded = "none";
            mode3.OnCollisionBottom = "none";
            mode3.OnCollisionLeft = "none";
            mode3.OnCollisionRight = "none";
            mode3.OnCollisionTop = "none";
            mode3.OnCondition = "none";
            mode3.OnConditionCounter = "none";
            mode3.OnConditionOperator = "none";
            mode3.OnConditionValue = 0;
            mode3.OnDamaged = "none";
            mode3.OnHitByRad = "";
            mode3.OnHitPointPercent = "none";
            mode3.OnHitPointPercentValue = 0;
            mode3.OnHitRad = "none";
            mode3.OnXPixelsAwayRad = "none";
            mode3.OnXPixelsAwayRadBack = true;
            mode3.OnXPixelsAwayRadFront = true;
            mode3.OnXPixelsAwayRadValue = 0;
            mode3.OnXPixelsFromRad = "none";
            mode3.OnXPixelsFromRadBack = true;
            mode3.OnXPixelsFromRadFront = true;
            mode3.OnXPixelsFromRadValue = 0;
            mode3.OnYPixelsAwayRad = "none";
            mode3.OnYPixelsAwayRadAbove = true;
            mode3.OnYPixelsAwayRadBelow = true;
            mode3.OnYPixelsAwayRadValue = 0;
            mode3.OnYPixelsFromRad = "none";
            mode3.OnYPixelsFromRadAbove = true;
            mode3.OnYPixelsFromRadBelow = true;
            mode3.OnYPixelsFromRadValue = 0;
            mode3.SpawnAfterXMilliseconds = "none";
            mode3.SpawnAfterXMillisecondsDirection = "none";
            mode3.SpawnAfterXMillisecondsOffsetX = 0;
            mode3.SpawnAfterXMillisecondsOffsetY = 0;
            mode3.SpawnAfterXMillisecondsSound = "none";
            mode3.SpawnAfterXMillisecondsValue = 1000;
            mode3.SpawnAfterXMillisecondsX = -1;
            mode3.SpawnAfterXMillisecondsY = -1;
            mode3.TurnAwayFromRad = false;
            mode3.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
            mode3.XFollowRad = false;
            mode3.XReverseAtEdge = false;
            mode3.XReverseAtScreenEdge = false;
            mode3.XReverseOnCollision = false;
            mode3.XReverseOnDamage = false;
            mode3.XReverseOnHitRad = false;
            mode3.XSinPeriod = 0f;
            mode3.XSinRadius = 0f;
            mode3.XSpeed = 70f;
            mode3.XSpeedMax = 0f;
            mode3.YFollowRad = false;
            mode3.YReverseAtEdge = false;
            mode3.YReverseAtScreenEdge = false;
            mode3.YReverseOnCollision = false;
            mode3.YReverseOnDamage = false;
            mode3.YReverseOnHitRad = false;
            mode3.YSinPeriod = 0f;
            mode3.YSinRadius = 0f;
            mode3.YSpeed = 0f;
            mode3.YSpeedMax = 0f;
            mode3.AlwaysFaceRight = false;
            mode3.IsLightSource = false;
            // Adds "modedeadcount" to this Enemy; the electricity factory adds the same key to its
            // own separate Enemy, so the two do not share it.
            enemy.Counters.Add("modedeadcount", 0);
            enemy.Modes.Add(mode3);
            // Returned with three modes in the order idle, fall, dead, and seven counters.
            return enemy;
        }
    }
}
