/*
 * Builds one enemy definition as a new Enemy whose values are all literals, except the
 * spritesheet, which is loaded through the supplied graphics device from an XML animation file.
 * Its behaviour is carried by nine EnemyMode objects, each with a string ID, whose trigger fields
 * name other modes by those IDs. Together they form a cycle: a short idle, a driving phase, an AK
 * sequence (up, firing, down), a cooldown hub, and an RPG sequence (up, fire, down) that returns
 * to the hub. Beside each mode a zero counter is registered, on top of four general counters. The
 * Enemy, its mode list and every mode are created anew on each call, so nothing is shared between
 * results.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Audio;
using System.Collections.Generic;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
        /// <summary>
        /// The graphics device is used only for the spritesheet load; everything else is fixed
        /// data. The method has no branches or loops, so every call yields an identical
        /// configuration. The Enemy is returned only after all nine modes and their counters have
        /// been added. Changing a property on one returned Enemy or its modes leaves other calls'
        /// results untouched, because those objects are constructed here.
        /// </summary>
        public static Enemy Getvan(GraphicsDevice graphics)
        {
            // The local named add is the single instance that every following assignment fills in,
            // up to the return at the end.
            Enemy add = new Enemy();

            // The spritesheet and the animation helper read the same XML path, so renaming the
            // file means changing both strings together. The doubled backslash is a C# string
            // escape, so the path contains a single backslash.
            add.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\van.xml");
            // The modes below use eight distinct animation names: idle (shared by idle and
            // idleCoolDown), driveNoGun, AKPopUp, AKFiring, AKDown, RPGPopUp, RPGFireFrame and
            // RPGDown. Several differ from their mode's ID, for example mode drivingNoGun plays
            // driveNoGun and mode RPGFire plays RPGFireFrame. Keep the two kinds of name apart
            // when editing.
            add.animationHelper = new AnimationHelper("animations\\van.xml", String.Empty);
            // Width and height overrides are both -1. The same -1 value recurs in SpawnOnDeathX/Y
            // and in every mode's MoveToX/Y and SpawnAfterXMillisecondsX/Y, so a change to how -1
            // is read affects all of these at once.
            add.OverrideWidth = -1;
            add.OverrideHeight = -1;
            // Both draw offsets are zero, unlike the spawn offsets set in AKFiring and RPGFire,
            // which shift their spawns relative to the enemy.
            add.OffsetX = 0;
            add.OffsetY = 0;
            // Both collision-triggered removal flags are off. Use the property names exactly as
            // Enemy declares them.
            add.DestroyOnCollion = false;
            add.DieOnCollisionWithRad = false;
            // MaxHitPoints 16 and Mass 16.0F (set a few lines below) share a value but are
            // assigned independently, so changing one does not move the other.
            add.MaxHitPoints = 16;
            add.ShakeScreenOnDeath = false;
            // Contact damage is one point, and all four touch-damage sides are enabled, so no side
            // of this enemy is left without contact damage.
            add.DamagePoints = 1;
            add.TouchDamageTop = true;
            add.TouchDamageBottom = true;
            add.TouchDamageFront = true;
            add.TouchDamageBack = true;
            // Enum.Parse with ignoreCase true matches "LargeScrap" against the ScrapType members
            // regardless of letter case. It throws ArgumentException if no member matches, so a
            // misspelled name fails as soon as this method runs. Each mode's Vulnerability is set
            // the same way.
            add.scrapType = ((Scrap.ScrapType)Enum.Parse(typeof(Scrap.ScrapType), "LargeScrap", true));
            // DrainDamage is zero; the interval of 1000 is assigned alongside it anyway.
            add.DrainDamage = 0;
            add.DrainDamageInterval = 1000;
            // Rad-related movement is off at enemy level, and IsBoss is false. The Name is an
            // empty string rather than null.
            add.CanMoveRad = false;
            add.IsBoss = false;
            add.Name = "";
            // The enemy-level gravity flag is false, yet each of the nine modes sets its own
            // HasGravity to true. Check both levels when changing how this enemy falls.
            add.HasGravity = false;
            add.Mass = 16.0F;
            // The damage effect and both sound names are plain string keys, so a typo here is not
            // caught by the compiler.
            add.DamageEffect = "ImpactDebrisDark";
            add.DamageSound = "damage";
            add.DeathSound = "explosion";
            // On death a spawn is requested by the identifier string "enemies:2002". It uses the
            // same "same" direction and -1 coordinates as the timed spawns in AKFiring and
            // RPGFire, but zero offsets instead of theirs.
            add.SpawnOnDeath = "enemies:2002";
            add.SpawnOnDeathDirection = "same";
            add.SpawnOnDeathX = -1;
            add.SpawnOnDeathY = -1;
            add.SpawnOnDeathOffsetX = 0;
            add.SpawnOnDeathOffsetY = 0;
            // The list starts empty and modes are appended in order mode_0 to mode_8, so each
            // mode's list index equals its variable suffix.
            add.Modes = new List<EnemyMode>();

            // Four general counters start at zero. One more counter per mode is added just before
            // that mode is appended, giving thirteen keys in all, each used once in this method.
            add.Counters.Add("jumpcount", 0);
            add.Counters.Add("hitradcount", 0);
            add.Counters.Add("hitbyradcount", 0);
            add.Counters.Add("spawnedenemycount", 0);

            // mode_0, ID idle: a stationary mode, with every speed zero, that keeps AlwaysFaceRad
            // on and plays the looping idle animation. Its only named exit is the timer to
            // drivingNoGun. The value of 10 is the shortest timer here that names a target; the
            // next shortest is RPGFire's 45.
            EnemyMode mode_0 = new EnemyMode();
            mode_0.ActAsCollisionTile = false;
            // AfterXMilliseconds holds the next mode's ID as a string. Every target named in this
            // method matches a declared ID letter for letter, for example "drivingNoGun" is
            // mode_1's ID. Renaming an ID means updating every string that names it: drivingNoGun
            // is named by mode_0 and mode_7.
            mode_0.AfterXMilliseconds = "drivingNoGun";
            mode_0.AfterXMillisecondsValue = 10;
            mode_0.AlwaysFaceLeft = false;
            mode_0.AlwaysFaceRad = true;
            mode_0.AnimationName = "idle";
            mode_0.HasGravity = true;
            // The ID is the string other modes use to reach this one; idle itself is named by no
            // other mode's trigger.
            mode_0.ID = "idle";
            mode_0.IgnoreWorldCollisions = false;
            mode_0.JumpForce = 0.0F;
            mode_0.JumpInterval = 0;
            mode_0.JumpTime = 0;
            mode_0.LoopAnimation = true;
            mode_0.MoveToDoneMode = "none";
            mode_0.MoveToMilliseconds = 1000;
            mode_0.MoveToX = -1;
            mode_0.MoveToY = -1;
            mode_0.OnAnimationEnded = "none";
            mode_0.OnCollisionBottom = "none";
            mode_0.OnCollisionLeft = "none";
            mode_0.OnCollisionRight = "none";
            mode_0.OnCollisionTop = "none";
            mode_0.OnCondition = "none";
            mode_0.OnConditionCounter = "none";
            // An operator and a value are set, but OnCondition is "none", so this mode names no
            // target for the condition.
            mode_0.OnConditionOperator = "greater than";
            mode_0.OnConditionValue = 1;
            mode_0.OnDamaged = "none";
            // OnHitByRad is String.Empty in all nine modes, while the other unused trigger fields
            // hold the string "none".
            mode_0.OnHitByRad = String.Empty;
            mode_0.OnHitPointPercent = "none";
            mode_0.OnHitPointPercentValue = 0;
            mode_0.OnHitRad = "none";
            mode_0.OnXPixelsAwayRad = "none";
            mode_0.OnXPixelsAwayRadBack = false;
            mode_0.OnXPixelsAwayRadFront = false;
            mode_0.OnXPixelsAwayRadValue = 0;
            mode_0.OnXPixelsFromRad = "none";
            mode_0.OnXPixelsFromRadBack = false;
            mode_0.OnXPixelsFromRadFront = false;
            mode_0.OnXPixelsFromRadValue = 0;
            mode_0.OnYPixelsAwayRad = "none";
            mode_0.OnYPixelsAwayRadAbove = false;
            mode_0.OnYPixelsAwayRadBelow = false;
            mode_0.OnYPixelsAwayRadValue = 0;
            mode_0.OnYPixelsFromRad = "none";
            mode_0.OnYPixelsFromRadAbove = false;
            mode_0.OnYPixelsFromRadBelow = false;
            mode_0.OnYPixelsFromRadValue = 0;
            mode_0.SpawnAfterXMilliseconds = "none";
            mode_0.SpawnAfterXMillisecondsDirection = "same";
            mode_0.SpawnAfterXMillisecondsOffsetX = 0;
            mode_0.SpawnAfterXMillisecondsOffsetY = 0;
            mode_0.SpawnAfterXMillisecondsSound = "None";
            mode_0.SpawnAfterXMillisecondsValue = 1000;
            mode_0.SpawnAfterXMillisecondsX = -1;
            mode_0.SpawnAfterXMillisecondsY = -1;
            mode_0.TurnAwayFromRad = false;
            // All nine modes parse "vulnerable", so this enemy's vulnerability is the same in
            // every mode.
            mode_0.Vulnerability = ((EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true));
            mode_0.XFollowRad = false;
            mode_0.XReverseAtEdge = false;
            mode_0.XReverseAtScreenEdge = false;
            mode_0.XReverseOnCollision = false;
            mode_0.XReverseOnDamage = false;
            mode_0.XReverseOnHitRad = false;
            mode_0.XSinPeriod = 0.0F;
            mode_0.XSinRadius = 0.0F;
            mode_0.XSpeed = 0.0F;
            mode_0.XSpeedMax = 0.0F;
            mode_0.YFollowRad = false;
            mode_0.YReverseAtEdge = false;
            mode_0.YReverseAtScreenEdge = false;
            mode_0.YReverseOnCollision = false;
            mode_0.YReverseOnDamage = false;
            mode_0.YReverseOnHitRad = false;
            mode_0.YSinPeriod = 0.0F;
            mode_0.YSinRadius = 0.0F;
            mode_0.YSpeed = 0.0F;
            mode_0.YSpeedMax = 0.0F;
            mode_0.AlwaysFaceRight = false;
            mode_0.IsLightSource = false;
            // Counter keys follow one shape: "mode", then the ID in lower case, then "count". For
            // example "idle" gives "modeidlecount" and "idleCoolDown" gives
            // "modeidlecooldowncount".
            add.Counters.Add("modeidlecount", 0);
            add.Modes.Add(mode_0);
            // mode_1, ID drivingNoGun: one of two modes with a nonzero XSpeed (the other is
            // AKFiring) and one of two with AlwaysFaceRad off. It has three exits, and all of them
            // name akUp: the 2500 timer and two X-distance triggers tied to Rad.
            EnemyMode mode_1 = new EnemyMode();
            mode_1.ActAsCollisionTile = false;
            mode_1.AfterXMilliseconds = "akUp";
            mode_1.AfterXMillisecondsValue = 2500;
            mode_1.AlwaysFaceLeft = false;
            mode_1.AlwaysFaceRad = false;
            // This mode plays driveNoGun, which is not the same string as its ID.
            mode_1.AnimationName = "driveNoGun";
            mode_1.HasGravity = true;
            mode_1.ID = "drivingNoGun";
            mode_1.IgnoreWorldCollisions = false;
            mode_1.JumpForce = 0.0F;
            mode_1.JumpInterval = 0;
            mode_1.JumpTime = 0;
            mode_1.LoopAnimation = true;
            mode_1.MoveToDoneMode = "none";
            mode_1.MoveToMilliseconds = 1000;
            mode_1.MoveToX = -1;
            mode_1.MoveToY = -1;
            mode_1.OnAnimationEnded = "none";
            mode_1.OnCollisionBottom = "none";
            mode_1.OnCollisionLeft = "none";
            mode_1.OnCollisionRight = "none";
            mode_1.OnCollisionTop = "none";
            mode_1.OnCondition = "none";
            mode_1.OnConditionCounter = "none";
            mode_1.OnConditionOperator = "none";
            mode_1.OnConditionValue = 1;
            mode_1.OnDamaged = "none";
            mode_1.OnHitByRad = String.Empty;
            mode_1.OnHitPointPercent = "none";
            mode_1.OnHitPointPercentValue = 0;
            mode_1.OnHitRad = "none";
            // The away and from triggers use values 800 and 799, one apart. Because they and the
            // timer all name akUp, the next mode is the same whichever of the three applies.
            mode_1.OnXPixelsAwayRad = "akUp";
            mode_1.OnXPixelsAwayRadBack = false;
            mode_1.OnXPixelsAwayRadFront = false;
            mode_1.OnXPixelsAwayRadValue = 800;
            mode_1.OnXPixelsFromRad = "akUp";
            mode_1.OnXPixelsFromRadBack = false;
            mode_1.OnXPixelsFromRadFront = false;
            mode_1.OnXPixelsFromRadValue = 799;
            mode_1.OnYPixelsAwayRad = "none";
            mode_1.OnYPixelsAwayRadAbove = false;
            mode_1.OnYPixelsAwayRadBelow = false;
            mode_1.OnYPixelsAwayRadValue = 0;
            mode_1.OnYPixelsFromRad = "none";
            mode_1.OnYPixelsFromRadAbove = false;
            mode_1.OnYPixelsFromRadBelow = false;
            mode_1.OnYPixelsFromRadValue = 0;
            mode_1.SpawnAfterXMilliseconds = "none";
            mode_1.SpawnAfterXMillisecondsDirection = "none";
            mode_1.SpawnAfterXMillisecondsOffsetX = 0;
            mode_1.SpawnAfterXMillisecondsOffsetY = 0;
            mode_1.SpawnAfterXMillisecondsSound = "none";
            mode_1.SpawnAfterXMillisecondsValue = 1000;
            mode_1.SpawnAfterXMillisecondsX = -1;
            mode_1.SpawnAfterXMillisecondsY = -1;
            mode_1.TurnAwayFromRad = false;
            mode_1.Vulnerability = ((EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true));
            mode_1.XFollowRad = false;
            mode_1.XReverseAtEdge = false;
            mode_1.XReverseAtScreenEdge = false;
            mode_1.XReverseOnCollision = false;
            mode_1.XReverseOnDamage = false;
            mode_1.XReverseOnHitRad = false;
            mode_1.XSinPeriod = 0.0F;
            mode_1.XSinRadius = 0.0F;
            // XSpeed is 200 with XSpeedMax 15. AKFiring uses the same 200 but a max of 1, so the
            // two modes share a speed value and differ only in their cap.
            mode_1.XSpeed = 200.0F;
            mode_1.XSpeedMax = 15.0F;
            mode_1.YFollowRad = false;
            mode_1.YReverseAtEdge = false;
            mode_1.YReverseAtScreenEdge = false;
            mode_1.YReverseOnCollision = false;
            mode_1.YReverseOnDamage = false;
            mode_1.YReverseOnHitRad = false;
            mode_1.YSinPeriod = 0.0F;
            mode_1.YSinRadius = 0.0F;
            mode_1.YSpeed = 0.0F;
            mode_1.YSpeedMax = 0.0F;
            mode_1.AlwaysFaceRight = false;
            mode_1.IsLightSource = false;
            // The key is modedrivingnoguncount, following the lower-case pattern.
            add.Counters.Add("modedrivingnoguncount", 0);
            add.Modes.Add(mode_1);
            // mode_2, ID akUp: stationary, with AlwaysFaceRad on and no timer target. Its only
            // named exit is OnAnimationEnded to AKFiring, which follows the AKPopUp animation.
            // LoopAnimation is true here, as in every mode except RPGDown.
            EnemyMode mode_2 = new EnemyMode();
            mode_2.ActAsCollisionTile = false;
            mode_2.AfterXMilliseconds = "none";
            mode_2.AfterXMillisecondsValue = 1000;
            mode_2.AlwaysFaceLeft = false;
            mode_2.AlwaysFaceRad = true;
            mode_2.AnimationName = "AKPopUp";
            mode_2.HasGravity = true;
            mode_2.ID = "akUp";
            mode_2.IgnoreWorldCollisions = false;
            mode_2.JumpForce = 0.0F;
            mode_2.JumpInterval = 0;
            mode_2.JumpTime = 0;
            mode_2.LoopAnimation = true;
            mode_2.MoveToDoneMode = "none";
            mode_2.MoveToMilliseconds = 1000;
            mode_2.MoveToX = -1;
            mode_2.MoveToY = -1;
            // The target "AKFiring" is written with capitals to match mode_3's ID exactly, while
            // the neighbouring IDs akUp and akDown start in lower case.
            mode_2.OnAnimationEnded = "AKFiring";
            mode_2.OnCollisionBottom = "none";
            mode_2.OnCollisionLeft = "none";
            mode_2.OnCollisionRight = "none";
            mode_2.OnCollisionTop = "none";
            mode_2.OnCondition = "none";
            mode_2.OnConditionCounter = "none";
            mode_2.OnConditionOperator = "none";
            mode_2.OnConditionValue = 1;
            mode_2.OnDamaged = "none";
            mode_2.OnHitByRad = String.Empty;
            mode_2.OnHitPointPercent = "none";
            mode_2.OnHitPointPercentValue = 0;
            mode_2.OnHitRad = "none";
            mode_2.OnXPixelsAwayRad = "none";
            mode_2.OnXPixelsAwayRadBack = false;
            mode_2.OnXPixelsAwayRadFront = false;
            mode_2.OnXPixelsAwayRadValue = 0;
            mode_2.OnXPixelsFromRad = "none";
            mode_2.OnXPixelsFromRadBack = false;
            mode_2.OnXPixelsFromRadFront = false;
            mode_2.OnXPixelsFromRadValue = 0;
            mode_2.OnYPixelsAwayRad = "none";
            mode_2.OnYPixelsAwayRadAbove = false;
            mode_2.OnYPixelsAwayRadBelow = false;
            mode_2.OnYPixelsAwayRadValue = 0;
            mode_2.OnYPixelsFromRad = "none";
            mode_2.OnYPixelsFromRadAbove = false;
            mode_2.OnYPixelsFromRadBelow = false;
            mode_2.OnYPixelsFromRadValue = 0;
            mode_2.SpawnAfterXMilliseconds = "none";
            mode_2.SpawnAfterXMillisecondsDirection = "none";
            mode_2.SpawnAfterXMillisecondsOffsetX = 0;
            mode_2.SpawnAfterXMillisecondsOffsetY = 0;
            mode_2.SpawnAfterXMillisecondsSound = "none";
            mode_2.SpawnAfterXMillisecondsValue = 1000;
            mode_2.SpawnAfterXMillisecondsX = -1;
            mode_2.SpawnAfterXMillisecondsY = -1;
            mode_2.TurnAwayFromRad = false;
            mode_2.Vulnerability = ((EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true));
            mode_2.XFollowRad = false;
            mode_2.XReverseAtEdge = false;
            mode_2.XReverseAtScreenEdge = false;
            mode_2.XReverseOnCollision = false;
            mode_2.XReverseOnDamage = false;
            mode_2.XReverseOnHitRad = false;
            mode_2.XSinPeriod = 0.0F;
            mode_2.XSinRadius = 0.0F;
            mode_2.XSpeed = 0.0F;
            mode_2.XSpeedMax = 0.0F;
            mode_2.YFollowRad = false;
            mode_2.YReverseAtEdge = false;
            mode_2.YReverseAtScreenEdge = false;
            mode_2.YReverseOnCollision = false;
            mode_2.YReverseOnDamage = false;
            mode_2.YReverseOnHitRad = false;
            mode_2.YSinPeriod = 0.0F;
            mode_2.YSinRadius = 0.0F;
            mode_2.YSpeed = 0.0F;
            mode_2.YSpeedMax = 0.0F;
            mode_2.AlwaysFaceRight = false;
            mode_2.IsLightSource = false;
            add.Counters.Add("modeakupcount", 0);
            add.Modes.Add(mode_2);
            // mode_3, ID AKFiring: the spawning step of the AK sequence. It leaves for akDown when
            // its 900 timer expires. AlwaysFaceRad is off here, and drivingNoGun is the only other
            // mode with it off.
            EnemyMode mode_3 = new EnemyMode();
            mode_3.ActAsCollisionTile = false;
            mode_3.AfterXMilliseconds = "akDown";
            mode_3.AfterXMillisecondsValue = 900;
            mode_3.AlwaysFaceLeft = false;
            mode_3.AlwaysFaceRad = false;
            mode_3.AnimationName = "AKFiring";
            mode_3.HasGravity = true;
            mode_3.ID = "AKFiring";
            mode_3.IgnoreWorldCollisions = false;
            mode_3.JumpForce = 0.0F;
            mode_3.JumpInterval = 0;
            mode_3.JumpTime = 0;
            mode_3.LoopAnimation = true;
            mode_3.MoveToDoneMode = "none";
            mode_3.MoveToMilliseconds = 1000;
            mode_3.MoveToX = -1;
            mode_3.MoveToY = -1;
            mode_3.OnAnimationEnded = "none";
            mode_3.OnCollisionBottom = "none";
            mode_3.OnCollisionLeft = "none";
            mode_3.OnCollisionRight = "none";
            mode_3.OnCollisionTop = "none";
            mode_3.OnCondition = "none";
            mode_3.OnConditionCounter = "none";
            mode_3.OnConditionOperator = "none";
            mode_3.OnConditionValue = 1;
            mode_3.OnDamaged = "none";
            mode_3.OnHitByRad = String.Empty;
            mode_3.OnHitPointPercent = "none";
            mode_3.OnHitPointPercentValue = 0;
            mode_3.OnHitRad = "none";
            mode_3.OnXPixelsAwayRad = "none";
            mode_3.OnXPixelsAwayRadBack = false;
            mode_3.OnXPixelsAwayRadFront = false;
            mode_3.OnXPixelsAwayRadValue = 0;
            mode_3.OnXPixelsFromRad = "none";
            mode_3.OnXPixelsFromRadBack = false;
            mode_3.OnXPixelsFromRadFront = false;
            mode_3.OnXPixelsFromRadValue = 0;
            mode_3.OnYPixelsAwayRad = "none";
            mode_3.OnYPixelsAwayRadAbove = false;
            mode_3.OnYPixelsAwayRadBelow = false;
            mode_3.OnYPixelsAwayRadValue = 0;
            mode_3.OnYPixelsFromRad = "none";
            mode_3.OnYPixelsFromRadAbove = false;
            mode_3.OnYPixelsFromRadBelow = false;
            mode_3.OnYPixelsFromRadValue = 0;
            // The timed spawn uses the identifier "enemies:1028" and the sound string smallShoot,
            // offset 40 on X and -100 on Y, in direction "same". The spawn value of 150 against
            // this mode's 900 timer is a ratio of 6. If both count in milliseconds from entry, six
            // spawn intervals fit before akDown takes over.
            mode_3.SpawnAfterXMilliseconds = "enemies:1028";
            mode_3.SpawnAfterXMillisecondsDirection = "same";
            mode_3.SpawnAfterXMillisecondsOffsetX = 40;
            mode_3.SpawnAfterXMillisecondsOffsetY = -100;
            mode_3.SpawnAfterXMillisecondsSound = "smallShoot";
            mode_3.SpawnAfterXMillisecondsValue = 150;
            mode_3.SpawnAfterXMillisecondsX = -1;
            mode_3.SpawnAfterXMillisecondsY = -1;
            mode_3.TurnAwayFromRad = false;
            mode_3.Vulnerability = ((EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true));
            mode_3.XFollowRad = false;
            mode_3.XReverseAtEdge = false;
            mode_3.XReverseAtScreenEdge = false;
            mode_3.XReverseOnCollision = false;
            mode_3.XReverseOnDamage = false;
            mode_3.XReverseOnHitRad = false;
            mode_3.XSinPeriod = 0.0F;
            mode_3.XSinRadius = 0.0F;
            // XSpeed 200 with a max of 1 gives this firing mode a much lower cap than
            // drivingNoGun's 15 at the same speed value.
            mode_3.XSpeed = 200.0F;
            mode_3.XSpeedMax = 1.0F;
            mode_3.YFollowRad = false;
            mode_3.YReverseAtEdge = false;
            mode_3.YReverseAtScreenEdge = false;
            mode_3.YReverseOnCollision = false;
            mode_3.YReverseOnDamage = false;
            mode_3.YReverseOnHitRad = false;
            mode_3.YSinPeriod = 0.0F;
            mode_3.YSinRadius = 0.0F;
            mode_3.YSpeed = 0.0F;
            mode_3.YSpeedMax = 0.0F;
            mode_3.AlwaysFaceRight = false;
            mode_3.IsLightSource = false;
            // The key is modeakfiringcount. idleCoolDown's condition refers to a counter by the
            // name "AKFiringCount".
            add.Counters.Add("modeakfiringcount", 0);
            add.Modes.Add(mode_3);
            // mode_4, ID akDown: stationary, with AlwaysFaceRad on. It closes the AK sequence
            // through OnAnimationEnded to idleCoolDown and names no timer target, so its length
            // follows the AKDown animation.
            EnemyMode mode_4 = new EnemyMode();
            mode_4.ActAsCollisionTile = false;
            mode_4.AfterXMilliseconds = "none";
            mode_4.AfterXMillisecondsValue = 1000;
            mode_4.AlwaysFaceLeft = false;
            mode_4.AlwaysFaceRad = true;
            mode_4.AnimationName = "AKDown";
            mode_4.HasGravity = true;
            mode_4.ID = "akDown";
            mode_4.IgnoreWorldCollisions = false;
            mode_4.JumpForce = 0.0F;
            mode_4.JumpInterval = 0;
            mode_4.JumpTime = 0;
            mode_4.LoopAnimation = true;
            mode_4.MoveToDoneMode = "none";
            mode_4.MoveToMilliseconds = 1000;
            mode_4.MoveToX = -1;
            mode_4.MoveToY = -1;
            // Both akDown and RPGDown return to idleCoolDown, which makes it the shared hub after
            // either weapon sequence.
            mode_4.OnAnimationEnded = "idleCoolDown";
            mode_4.OnCollisionBottom = "none";
            mode_4.OnCollisionLeft = "none";
            mode_4.OnCollisionRight = "none";
            mode_4.OnCollisionTop = "none";
            mode_4.OnCondition = "none";
            mode_4.OnConditionCounter = "none";
            mode_4.OnConditionOperator = "none";
            mode_4.OnConditionValue = 1;
            mode_4.OnDamaged = "none";
            mode_4.OnHitByRad = String.Empty;
            mode_4.OnHitPointPercent = "none";
            mode_4.OnHitPointPercentValue = 0;
            mode_4.OnHitRad = "none";
            mode_4.OnXPixelsAwayRad = "none";
            mode_4.OnXPixelsAwayRadBack = false;
            mode_4.OnXPixelsAwayRadFront = false;
            mode_4.OnXPixelsAwayRadValue = 0;
            mode_4.OnXPixelsFromRad = "none";
            mode_4.OnXPixelsFromRadBack = false;
            mode_4.OnXPixelsFromRadFront = false;
            mode_4.OnXPixelsFromRadValue = 0;
            mode_4.OnYPixelsAwayRad = "none";
            mode_4.OnYPixelsAwayRadAbove = false;
            mode_4.OnYPixelsAwayRadBelow = false;
            mode_4.OnYPixelsAwayRadValue = 0;
            mode_4.OnYPixelsFromRad = "none";
            mode_4.OnYPixelsFromRadAbove = false;
            mode_4.OnYPixelsFromRadBelow = false;
            mode_4.OnYPixelsFromRadValue = 0;
            mode_4.SpawnAfterXMilliseconds = "none";
            mode_4.SpawnAfterXMillisecondsDirection = "none";
            mode_4.SpawnAfterXMillisecondsOffsetX = 0;
            mode_4.SpawnAfterXMillisecondsOffsetY = 0;
            mode_4.SpawnAfterXMillisecondsSound = "none";
            mode_4.SpawnAfterXMillisecondsValue = 1000;
            mode_4.SpawnAfterXMillisecondsX = -1;
            mode_4.SpawnAfterXMillisecondsY = -1;
            mode_4.TurnAwayFromRad = false;
            mode_4.Vulnerability = ((EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true));
            mode_4.XFollowRad = false;
            mode_4.XReverseAtEdge = false;
            mode_4.XReverseAtScreenEdge = false;
            mode_4.XReverseOnCollision = false;
            mode_4.XReverseOnDamage = false;
            mode_4.XReverseOnHitRad = false;
            mode_4.XSinPeriod = 0.0F;
            mode_4.XSinRadius = 0.0F;
            mode_4.XSpeed = 0.0F;
            mode_4.XSpeedMax = 0.0F;
            mode_4.YFollowRad = false;
            mode_4.YReverseAtEdge = false;
            mode_4.YReverseAtScreenEdge = false;
            mode_4.YReverseOnCollision = false;
            mode_4.YReverseOnDamage = false;
            mode_4.YReverseOnHitRad = false;
            mode_4.YSinPeriod = 0.0F;
            mode_4.YSinRadius = 0.0F;
            mode_4.YSpeed = 0.0F;
            mode_4.YSpeedMax = 0.0F;
            mode_4.AlwaysFaceRight = false;
            mode_4.IsLightSource = false;
            add.Counters.Add("modeakdowncount", 0);
            add.Modes.Add(mode_4);
            // mode_5, ID RPGUp: stationary and facing Rad. It is reached only from idleCoolDown,
            // which names it through three triggers. It leaves through OnAnimationEnded to RPGFire
            // after the RPGPopUp animation.
            EnemyMode mode_5 = new EnemyMode();
            mode_5.ActAsCollisionTile = false;
            mode_5.AfterXMilliseconds = "none";
            mode_5.AfterXMillisecondsValue = 1000;
            mode_5.AlwaysFaceLeft = false;
            mode_5.AlwaysFaceRad = true;
            mode_5.AnimationName = "RPGPopUp";
            mode_5.HasGravity = true;
            mode_5.ID = "RPGUp";
            mode_5.IgnoreWorldCollisions = false;
            mode_5.JumpForce = 0.0F;
            mode_5.JumpInterval = 0;
            mode_5.JumpTime = 0;
            mode_5.LoopAnimation = true;
            mode_5.MoveToDoneMode = "none";
            mode_5.MoveToMilliseconds = 1000;
            mode_5.MoveToX = -1;
            mode_5.MoveToY = -1;
            mode_5.OnAnimationEnded = "RPGFire";
            mode_5.OnCollisionBottom = "none";
            mode_5.OnCollisionLeft = "none";
            mode_5.OnCollisionRight = "none";
            mode_5.OnCollisionTop = "none";
            mode_5.OnCondition = "none";
            mode_5.OnConditionCounter = "none";
            mode_5.OnConditionOperator = "none";
            mode_5.OnConditionValue = 1;
            mode_5.OnDamaged = "none";
            mode_5.OnHitByRad = String.Empty;
            mode_5.OnHitPointPercent = "none";
            mode_5.OnHitPointPercentValue = 0;
            mode_5.OnHitRad = "none";
            mode_5.OnXPixelsAwayRad = "none";
            mode_5.OnXPixelsAwayRadBack = false;
            mode_5.OnXPixelsAwayRadFront = false;
            mode_5.OnXPixelsAwayRadValue = 0;
            mode_5.OnXPixelsFromRad = "none";
            mode_5.OnXPixelsFromRadBack = false;
            mode_5.OnXPixelsFromRadFront = false;
            mode_5.OnXPixelsFromRadValue = 0;
            mode_5.OnYPixelsAwayRad = "none";
            mode_5.OnYPixelsAwayRadAbove = false;
            mode_5.OnYPixelsAwayRadBelow = false;
            mode_5.OnYPixelsAwayRadValue = 0;
            mode_5.OnYPixelsFromRad = "none";
            mode_5.OnYPixelsFromRadAbove = false;
            mode_5.OnYPixelsFromRadBelow = false;
            mode_5.OnYPixelsFromRadValue = 0;
            mode_5.SpawnAfterXMilliseconds = "none";
            mode_5.SpawnAfterXMillisecondsDirection = "none";
            mode_5.SpawnAfterXMillisecondsOffsetX = 0;
            mode_5.SpawnAfterXMillisecondsOffsetY = 0;
            mode_5.SpawnAfterXMillisecondsSound = "none";
            mode_5.SpawnAfterXMillisecondsValue = 1000;
            mode_5.SpawnAfterXMillisecondsX = -1;
            mode_5.SpawnAfterXMillisecondsY = -1;
            mode_5.TurnAwayFromRad = false;
            mode_5.Vulnerability = ((EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true));
            mode_5.XFollowRad = false;
            mode_5.XReverseAtEdge = false;
            mode_5.XReverseAtScreenEdge = false;
            mode_5.XReverseOnCollision = false;
            mode_5.XReverseOnDamage = false;
            mode_5.XReverseOnHitRad = false;
            mode_5.XSinPeriod = 0.0F;
            mode_5.XSinRadius = 0.0F;
            mode_5.XSpeed = 0.0F;
            mode_5.XSpeedMax = 0.0F;
            mode_5.YFollowRad = false;
            mode_5.YReverseAtEdge = false;
            mode_5.YReverseAtScreenEdge = false;
            mode_5.YReverseOnCollision = false;
            mode_5.YReverseOnDamage = false;
            mode_5.YReverseOnHitRad = false;
            mode_5.YSinPeriod = 0.0F;
            mode_5.YSinRadius = 0.0F;
            mode_5.YSpeed = 0.0F;
            mode_5.YSpeedMax = 0.0F;
            mode_5.AlwaysFaceRight = false;
            mode_5.IsLightSource = false;
            add.Counters.Add("moderpgupcount", 0);
            add.Modes.Add(mode_5);
            // mode_6, ID RPGFire: a short mode whose 45 timer leads to RPGDown. It plays
            // RPGFireFrame, which is not the same string as its ID.
            EnemyMode mode_6 = new EnemyMode();
            mode_6.ActAsCollisionTile = false;
            mode_6.AfterXMilliseconds = "RPGDown";
            mode_6.AfterXMillisecondsValue = 45;
            mode_6.AlwaysFaceLeft = false;
            mode_6.AlwaysFaceRad = true;
            mode_6.AnimationName = "RPGFireFrame";
            mode_6.HasGravity = true;
            mode_6.ID = "RPGFire";
            mode_6.IgnoreWorldCollisions = false;
            mode_6.JumpForce = 0.0F;
            mode_6.JumpInterval = 0;
            mode_6.JumpTime = 0;
            mode_6.LoopAnimation = true;
            mode_6.MoveToDoneMode = "none";
            mode_6.MoveToMilliseconds = 1000;
            mode_6.MoveToX = -1;
            mode_6.MoveToY = -1;
            mode_6.OnAnimationEnded = "none";
            mode_6.OnCollisionBottom = "none";
            mode_6.OnCollisionLeft = "none";
            mode_6.OnCollisionRight = "none";
            mode_6.OnCollisionTop = "none";
            mode_6.OnCondition = "none";
            mode_6.OnConditionCounter = "none";
            mode_6.OnConditionOperator = "none";
            mode_6.OnConditionValue = 1;
            mode_6.OnDamaged = "none";
            mode_6.OnHitByRad = String.Empty;
            mode_6.OnHitPointPercent = "none";
            mode_6.OnHitPointPercentValue = 0;
            mode_6.OnHitRad = "none";
            mode_6.OnXPixelsAwayRad = "none";
            mode_6.OnXPixelsAwayRadBack = false;
            mode_6.OnXPixelsAwayRadFront = false;
            mode_6.OnXPixelsAwayRadValue = 0;
            mode_6.OnXPixelsFromRad = "none";
            mode_6.OnXPixelsFromRadBack = false;
            mode_6.OnXPixelsFromRadFront = false;
            mode_6.OnXPixelsFromRadValue = 0;
            mode_6.OnYPixelsAwayRad = "none";
            mode_6.OnYPixelsAwayRadAbove = false;
            mode_6.OnYPixelsAwayRadBelow = false;
            mode_6.OnYPixelsAwayRadValue = 0;
            mode_6.OnYPixelsFromRad = "none";
            mode_6.OnYPixelsFromRadAbove = false;
            mode_6.OnYPixelsFromRadBelow = false;
            mode_6.OnYPixelsFromRadValue = 0;
            // The timed spawn uses the identifier "enemies:1007", offset 0 on X and -100 on Y, in
            // direction "same". The Y offset matches AKFiring's, but the X offset is 0 instead of
            // 40.
            mode_6.SpawnAfterXMilliseconds = "enemies:1007";
            mode_6.SpawnAfterXMillisecondsDirection = "same";
            mode_6.SpawnAfterXMillisecondsOffsetX = 0;
            mode_6.SpawnAfterXMillisecondsOffsetY = -100;
            // The sound is the string "jetpack"; like the other sound names it is a plain key that
            // the compiler does not check.
            mode_6.SpawnAfterXMillisecondsSound = "jetpack";
            // Worked numbers: the spawn value of 30 is below the mode's 45 timer, and a second
            // interval would end at 60, past 45. If both count from entry, at most one spawn
            // interval completes before RPGDown takes over.
            mode_6.SpawnAfterXMillisecondsValue = 30;
            mode_6.SpawnAfterXMillisecondsX = -1;
            mode_6.SpawnAfterXMillisecondsY = -1;
            mode_6.TurnAwayFromRad = false;
            mode_6.Vulnerability = ((EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true));
            mode_6.XFollowRad = false;
            mode_6.XReverseAtEdge = false;
            mode_6.XReverseAtScreenEdge = false;
            mode_6.XReverseOnCollision = false;
            mode_6.XReverseOnDamage = false;
            mode_6.XReverseOnHitRad = false;
            mode_6.XSinPeriod = 0.0F;
            mode_6.XSinRadius = 0.0F;
            mode_6.XSpeed = 0.0F;
            mode_6.XSpeedMax = 0.0F;
            mode_6.YFollowRad = false;
            mode_6.YReverseAtEdge = false;
            mode_6.YReverseAtScreenEdge = false;
            mode_6.YReverseOnCollision = false;
            mode_6.YReverseOnDamage = false;
            mode_6.YReverseOnHitRad = false;
            mode_6.YSinPeriod = 0.0F;
            mode_6.YSinRadius = 0.0F;
            mode_6.YSpeed = 0.0F;
            mode_6.YSpeedMax = 0.0F;
            mode_6.AlwaysFaceRight = false;
            mode_6.IsLightSource = false;
            add.Counters.Add("moderpgfirecount", 0);
            add.Modes.Add(mode_6);
            // mode_7, ID idleCoolDown: the hub that both sequences return to. It shares the idle
            // animation with mode_0 but has a 1000 timer back to drivingNoGun, plus three triggers
            // that lead to RPGUp.
            EnemyMode mode_7 = new EnemyMode();
            mode_7.ActAsCollisionTile = false;
            // This timer target closes the outer loop: from here control can go back to
            // drivingNoGun and on to another AK sequence.
            mode_7.AfterXMilliseconds = "drivingNoGun";
            mode_7.AfterXMillisecondsValue = 1000;
            mode_7.AlwaysFaceLeft = false;
            mode_7.AlwaysFaceRad = true;
            mode_7.AnimationName = "idle";
            mode_7.HasGravity = true;
            mode_7.ID = "idleCoolDown";
            mode_7.IgnoreWorldCollisions = false;
            mode_7.JumpForce = 0.0F;
            mode_7.JumpInterval = 0;
            mode_7.JumpTime = 0;
            mode_7.LoopAnimation = true;
            mode_7.MoveToDoneMode = "none";
            mode_7.MoveToMilliseconds = 1000;
            mode_7.MoveToX = -1;
            mode_7.MoveToY = -1;
            mode_7.OnAnimationEnded = "none";
            mode_7.OnCollisionBottom = "none";
            mode_7.OnCollisionLeft = "none";
            mode_7.OnCollisionRight = "none";
            mode_7.OnCollisionTop = "none";
            // The condition compares the counter named "AKFiringCount" against 2 with "greater
            // than". With integer counts it holds from 3 upward: 2 > 2 is false, 3 > 2 is true.
            mode_7.OnCondition = "RPGUp";
            mode_7.OnConditionCounter = "AKFiringCount";
            mode_7.OnConditionOperator = "greater than";
            mode_7.OnConditionValue = 2;
            // Taking damage in this mode also leads to RPGUp.
            mode_7.OnDamaged = "RPGUp";
            mode_7.OnHitByRad = String.Empty;
            mode_7.OnHitPointPercent = "none";
            mode_7.OnHitPointPercentValue = 0;
            mode_7.OnHitRad = "none";
            // The away-from-Rad trigger with value 800 also leads to RPGUp. drivingNoGun uses the
            // same value, 800, for its away trigger toward akUp.
            mode_7.OnXPixelsAwayRad = "RPGUp";
            mode_7.OnXPixelsAwayRadBack = false;
            mode_7.OnXPixelsAwayRadFront = false;
            mode_7.OnXPixelsAwayRadValue = 800;
            mode_7.OnXPixelsFromRad = "none";
            mode_7.OnXPixelsFromRadBack = false;
            mode_7.OnXPixelsFromRadFront = false;
            mode_7.OnXPixelsFromRadValue = 0;
            mode_7.OnYPixelsAwayRad = "none";
            mode_7.OnYPixelsAwayRadAbove = false;
            mode_7.OnYPixelsAwayRadBelow = false;
            mode_7.OnYPixelsAwayRadValue = 0;
            mode_7.OnYPixelsFromRad = "none";
            mode_7.OnYPixelsFromRadAbove = false;
            mode_7.OnYPixelsFromRadBelow = false;
            mode_7.OnYPixelsFromRadValue = 0;
            mode_7.SpawnAfterXMilliseconds = "none";
            mode_7.SpawnAfterXMillisecondsDirection = "none";
            mode_7.SpawnAfterXMillisecondsOffsetX = 0;
            mode_7.SpawnAfterXMillisecondsOffsetY = 0;
            mode_7.SpawnAfterXMillisecondsSound = "none";
            mode_7.SpawnAfterXMillisecondsValue = 1000;
            mode_7.SpawnAfterXMillisecondsX = -1;
            mode_7.SpawnAfterXMillisecondsY = -1;
            mode_7.TurnAwayFromRad = false;
            mode_7.Vulnerability = ((EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true));
            mode_7.XFollowRad = false;
            mode_7.XReverseAtEdge = false;
            mode_7.XReverseAtScreenEdge = false;
            mode_7.XReverseOnCollision = false;
            mode_7.XReverseOnDamage = false;
            mode_7.XReverseOnHitRad = false;
            mode_7.XSinPeriod = 0.0F;
            mode_7.XSinRadius = 0.0F;
            mode_7.XSpeed = 0.0F;
            mode_7.XSpeedMax = 0.0F;
            mode_7.YFollowRad = false;
            mode_7.YReverseAtEdge = false;
            mode_7.YReverseAtScreenEdge = false;
            mode_7.YReverseOnCollision = false;
            mode_7.YReverseOnDamage = false;
            mode_7.YReverseOnHitRad = false;
            mode_7.YSinPeriod = 0.0F;
            mode_7.YSinRadius = 0.0F;
            mode_7.YSpeed = 0.0F;
            mode_7.YSpeedMax = 0.0F;
            mode_7.AlwaysFaceRight = false;
            mode_7.IsLightSource = false;
            add.Counters.Add("modeidlecooldowncount", 0);
            add.Modes.Add(mode_7);
            // mode_8, ID RPGDown: the only mode with LoopAnimation false. It closes the RPG
            // sequence through OnAnimationEnded to idleCoolDown.
            EnemyMode mode_8 = new EnemyMode();
            mode_8.ActAsCollisionTile = false;
            mode_8.AfterXMilliseconds = "none";
            // The timer value is 10 but its target is "none", so this mode names no timed exit.
            mode_8.AfterXMillisecondsValue = 10;
            mode_8.AlwaysFaceLeft = false;
            mode_8.AlwaysFaceRad = true;
            mode_8.AnimationName = "RPGDown";
            mode_8.HasGravity = true;
            mode_8.ID = "RPGDown";
            mode_8.IgnoreWorldCollisions = false;
            mode_8.JumpForce = 0.0F;
            mode_8.JumpInterval = 0;
            mode_8.JumpTime = 0;
            mode_8.LoopAnimation = false;
            mode_8.MoveToDoneMode = "none";
            mode_8.MoveToMilliseconds = 1000;
            mode_8.MoveToX = -1;
            mode_8.MoveToY = -1;
            mode_8.OnAnimationEnded = "idleCoolDown";
            mode_8.OnCollisionBottom = "none";
            mode_8.OnCollisionLeft = "none";
            mode_8.OnCollisionRight = "none";
            mode_8.OnCollisionTop = "none";
            mode_8.OnCondition = "none";
            mode_8.OnConditionCounter = "none";
            mode_8.OnConditionOperator = "none";
            mode_8.OnConditionValue = 1;
            mode_8.OnDamaged = "none";
            mode_8.OnHitByRad = String.Empty;
            mode_8.OnHitPointPercent = "none";
            mode_8.OnHitPointPercentValue = 0;
            mode_8.OnHitRad = "none";
            mode_8.OnXPixelsAwayRad = "none";
            mode_8.OnXPixelsAwayRadBack = false;
            mode_8.OnXPixelsAwayRadFront = false;
            mode_8.OnXPixelsAwayRadValue = 0;
            mode_8.OnXPixelsFromRad = "none";
            mode_8.OnXPixelsFromRadBack = false;
            mode_8.OnXPixelsFromRadFront = false;
            mode_8.OnXPixelsFromRadValue = 0;
            mode_8.OnYPixelsAwayRad = "none";
            mode_8.OnYPixelsAwayRadAbove = false;
            mode_8.OnYPixelsAwayRadBelow = false;
            mode_8.OnYPixelsAwayRadValue = 0;
            mode_8.OnYPixelsFromRad = "none";
            mode_8.OnYPixelsFromRadAbove = false;
            mode_8.OnYPixelsFromRadBelow = false;
            mode_8.OnYPixelsFromRadValue = 0;
            mode_8.SpawnAfterXMilliseconds = "none";
            mode_8.SpawnAfterXMillisecondsDirection = "none";
            mode_8.SpawnAfterXMillisecondsOffsetX = 0;
            mode_8.SpawnAfterXMillisecondsOffsetY = 0;
            mode_8.SpawnAfterXMillisecondsSound = "none";
            mode_8.SpawnAfterXMillisecondsValue = 1000;
            mode_8.SpawnAfterXMillisecondsX = -1;
            mode_8.SpawnAfterXMillisecondsY = -1;
            mode_8.TurnAwayFromRad = false;
            mode_8.Vulnerability = ((EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true));
            mode_8.XFollowRad = false;
            mode_8.XReverseAtEdge = false;
            mode_8.XReverseAtScreenEdge = false;
            mode_8.XReverseOnCollision = false;
            mode_8.XReverseOnDamage = false;
            mode_8.XReverseOnHitRad = false;
            mode_8.XSinPeriod = 0.0F;
            mode_8.XSinRadius = 0.0F;
            mode_8.XSpeed = 0.0F;
            mode_8.XSpeedMax = 0.0F;
            mode_8.YFollowRad = false;
            mode_8.YReverseAtEdge = false;
            mode_8.YReverseAtScreenEdge = false;
            mode_8.YReverseOnCollision = false;
            mode_8.YReverseOnDamage = false;
            mode_8.YReverseOnHitRad = false;
            mode_8.YSinPeriod = 0.0F;
            mode_8.YSinRadius = 0.0F;
            mode_8.YSpeed = 0.0F;
            mode_8.YSpeedMax = 0.0F;
            mode_8.AlwaysFaceRight = false;
            mode_8.IsLightSource = false;
            add.Counters.Add("moderpgdowncount", 0);
            add.Modes.Add(mode_8);

            // The returned Enemy carries nine modes and thirteen counters; the method keeps no
            // reference to it afterwards.
            return add;
        }
    }
}
