/*
 * Builds a fresh Enemy for the stationary wall gun named "berlingun2" from literals alone. It sets
 * sprite and size, damage and sound settings, a death spawn and four shared counters, then adds
 * six EnemyMode objects to Modes in the order idle, attack, explode, crater, dead, cooldownTime.
 * Modes point at each other only through strings that must equal another mode's ID, such as
 * AfterXMilliseconds, OnAnimationEnded and the pixel-distance fields. As set here, idle names
 * attack and cooldownTime, attack names cooldownTime, and cooldownTime names idle, while no mode
 * names explode, crater or dead. Each mode also adds its own counter, keyed "mode" plus its
 * lowercased ID plus "count", and every speed field is 0 with gravity off throughout.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
        /// <summary>
        /// Each call makes a new Enemy and a new Modes list, so instances built here never share
        /// mode objects. The GraphicsDevice is used only to load the sprite sheet. Mode IDs,
        /// trigger targets, effect and sound names are plain strings the compiler does not check,
        /// so a misspelt target still builds. The Enum.Parse calls check their strings against enum
        /// members when this method runs.
        /// </summary>
        public static Enemy Getboss_BerlinWallGun2(GraphicsDevice graphics)
        {
            Enemy enemy = new Enemy();
            // The sprite sheet and the AnimationHelper both read animations\\wallGun.xml, so
            // changing one path without the other leaves them reading different files. The
            // AnimationName strings set in the modes below (idle, attack, explode, crater, dead)
            // are the only other animation names this method uses.
            enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\wallGun.xml");
            enemy.animationHelper = new AnimationHelper("animations\\wallGun.xml", "");
            // The size is 80 by 80 with zero offsets. The X offset of 40 on attack's spawn below
            // is half of this width.
            enemy.OverrideWidth = 80;
            enemy.OverrideHeight = 80;
            enemy.OffsetX = 0;
            enemy.OffsetY = 0;
            // Both flags that tie removal to collisions are false, and the gun starts from the 35
            // hit points set next.
            enemy.DestroyOnCollion = false;
            enemy.DieOnCollisionWithRad = false;
            enemy.MaxHitPoints = 35;
            enemy.ShakeScreenOnDeath = false;
            // The same 8 DamagePoints go with all four touch sides, since TouchDamageTop, Bottom,
            // Front and Back are all true.
            enemy.DamagePoints = 8;
            enemy.TouchDamageTop = true;
            enemy.TouchDamageBottom = true;
            enemy.TouchDamageFront = true;
            enemy.TouchDamageBack = true;
            // Enum.Parse with ignoreCase true accepts "SmallScrap" in any letter case. It throws
            // ArgumentException if the text names no ScrapType member, so a misspelling shows up
            // when this method runs, not at compile time. Each mode's Vulnerability is set the
            // same way.
            enemy.scrapType = (GameEngine.Enemies.Scrap.ScrapType)Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "SmallScrap", true);
            // DrainDamage is 0, so the 1000 ms DrainDamageInterval next to it paces a zero amount.
            enemy.DrainDamage = 0;
            enemy.DrainDamageInterval = 1000;
            enemy.CanMoveRad = false;
            // IsBoss is false although the method name begins with boss_. The flag follows this
            // value, not the name.
            enemy.IsBoss = false;
            // Name is "berlingun2", which differs from the method name, so any lookup by Name has
            // to use this exact string.
            enemy.Name = "berlingun2";
            enemy.HasGravity = false;
            // Gravity is off here and in every mode below, and every mode's X and Y speeds and
            // speed maxima are 0. Mass is 9999.
            enemy.Mass = 9999;
            // DamageEffect, DamageSound and DeathSound are names passed as given, and nothing here
            // checks that they exist.
            enemy.DamageEffect = "ImpactDebrisLight";
            enemy.DamageSound = "damage";
            enemy.DeathSound = "smallDeath";
            // SpawnOnDeath uses the same "enemies:" plus number form as attack's
            // SpawnAfterXMilliseconds. Its direction "same", X and Y of -1 and zero offsets match
            // the layout of the per-mode spawn fields.
            enemy.SpawnOnDeath = "enemies:2001";
            enemy.SpawnOnDeathDirection = "same";
            enemy.SpawnOnDeathX = -1;
            enemy.SpawnOnDeathY = -1;
            enemy.SpawnOnDeathOffsetX = 0;
            enemy.SpawnOnDeathOffsetY = 0;
            // Assigning a new list drops any modes the Enemy held before. The Add calls below fix
            // the order, with idle at index 0 and cooldownTime at index 5.
            enemy.Modes = new List<EnemyMode>();

            //Set up the counters
            enemy.Counters.Add("jumpcount", 0);
            // These shared counters, together with jumpcount just above, all start at 0 and are
            // separate from the six per-mode counters added after each mode. No mode here names a
            // counter in OnConditionCounter, since every one is "none". Every mode's JumpForce,
            // JumpInterval and JumpTime is 0.
            enemy.Counters.Add("hitradcount", 0);
            enemy.Counters.Add("hitbyradcount", 0);
            enemy.Counters.Add("spawnedenemycount", 0);









            //MODE COUNTERS
            EnemyMode modeidle = new EnemyMode();
            // idle is added first and is the only mode with two different targets. It names attack
            // three ways: AfterXMilliseconds after 2500 ms, OnXPixelsFromRad at 25 and
            // OnYPixelsFromRad at 15. It names cooldownTime through OnXPixelsAwayRad at 550. All
            // of its front, back, above and below flags are true.
            modeidle.ActAsCollisionTile = false;
            // The 2500 here matches cooldownTime's 2500 back to idle, but they are separate
            // literals, so changing one leaves the other as it is. Trace: if neither distance
            // field applies, idle names attack after 2500 ms. When attack's animation ends it
            // names cooldownTime, which names idle after another 2500, giving 5000 ms of timers
            // per loop plus the length of attack's animation.
            modeidle.AfterXMilliseconds = "attack";
            modeidle.AfterXMillisecondsValue = 2500;
            modeidle.AlwaysFaceLeft = true;
            modeidle.AlwaysFaceRad = false;
            modeidle.AnimationName = "idle";
            modeidle.HasGravity = false;
            modeidle.ID = "idle";
            modeidle.IgnoreWorldCollisions = false;
            modeidle.JumpForce = 0;
            modeidle.JumpInterval = 0;
            modeidle.JumpTime = 0;
            modeidle.LoopAnimation = true;
            modeidle.MoveToDoneMode = "none";
            modeidle.MoveToMilliseconds = 1000;
            modeidle.MoveToX = -1;
            modeidle.MoveToY = -1;
            modeidle.OnAnimationEnded = "none";
            modeidle.OnCollisionBottom = "none";
            modeidle.OnCollisionLeft = "none";
            modeidle.OnCollisionRight = "none";
            modeidle.OnCollisionTop = "none";
            modeidle.OnCondition = "none";
            modeidle.OnConditionCounter = "none";
            // Only idle sets an operator, "greater than"; the other modes use "none". OnCondition
            // and OnConditionCounter are both "none", so no counter or target goes with this
            // operator or with the value 0.
            modeidle.OnConditionOperator = "greater than";
            modeidle.OnConditionValue = 0;
            modeidle.OnDamaged = "none";
            modeidle.OnHitByRad = "";
            modeidle.OnHitPointPercent = "none";
            modeidle.OnHitPointPercentValue = 0;
            modeidle.OnHitRad = "none";
            // With OnXPixelsAwayRadValue 550 and OnXPixelsFromRadValue 25, idle holds two X
            // thresholds that name different modes: cooldownTime at the far one and attack at the
            // near one.
            modeidle.OnXPixelsAwayRad = "cooldownTime";
            modeidle.OnXPixelsAwayRadBack = true;
            modeidle.OnXPixelsAwayRadFront = true;
            modeidle.OnXPixelsAwayRadValue = 550;
            modeidle.OnXPixelsFromRad = "attack";
            modeidle.OnXPixelsFromRadBack = true;
            modeidle.OnXPixelsFromRadFront = true;
            modeidle.OnXPixelsFromRadValue = 25;
            // OnYPixelsAwayRad stays "none", so the 400 beside it is paired with no target. The Y
            // rule that names a mode is OnYPixelsFromRad at 15.
            modeidle.OnYPixelsAwayRad = "none";
            modeidle.OnYPixelsAwayRadAbove = true;
            modeidle.OnYPixelsAwayRadBelow = true;
            modeidle.OnYPixelsAwayRadValue = 400;
            modeidle.OnYPixelsFromRad = "attack";
            modeidle.OnYPixelsFromRadAbove = true;
            modeidle.OnYPixelsFromRadBelow = true;
            modeidle.OnYPixelsFromRadValue = 15;
            modeidle.SpawnAfterXMilliseconds = "none";
            modeidle.SpawnAfterXMillisecondsDirection = "same";
            modeidle.SpawnAfterXMillisecondsOffsetX = 0;
            modeidle.SpawnAfterXMillisecondsOffsetY = 0;
            modeidle.SpawnAfterXMillisecondsSound = "None";
            modeidle.SpawnAfterXMillisecondsValue = 1000;
            modeidle.SpawnAfterXMillisecondsX = -1;
            modeidle.SpawnAfterXMillisecondsY = -1;
            modeidle.TurnAwayFromRad = false;
            // Vulnerable here, as in every mode except explode.
            modeidle.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            modeidle.XFollowRad = false;
            modeidle.XReverseAtEdge = false;
            modeidle.XReverseAtScreenEdge = false;
            modeidle.XReverseOnCollision = false;
            modeidle.XReverseOnDamage = false;
            modeidle.XReverseOnHitRad = false;
            modeidle.XSinPeriod = 0.0f;
            modeidle.XSinRadius = 0.0f;
            modeidle.XSpeed = 0;
            modeidle.XSpeedMax = 0;
            modeidle.YFollowRad = false;
            modeidle.YReverseAtEdge = false;
            modeidle.YReverseAtScreenEdge = false;
            modeidle.YReverseOnCollision = false;
            modeidle.YReverseOnDamage = false;
            modeidle.YReverseOnHitRad = false;
            modeidle.YSinPeriod = 0.0f;
            modeidle.YSinRadius = 0.0f;
            modeidle.YSpeed = 0;
            modeidle.YSpeedMax = 0;
            modeidle.AlwaysFaceRight = false;
            modeidle.IsLightSource = false;
            enemy.Counters.Add("modeidlecount", 0);
            enemy.Modes.Add(modeidle);












            //MODE COUNTERS
            EnemyMode modeattack = new EnemyMode();
            // attack sets AfterXMilliseconds to "none" and every distance field to "none" with
            // value 0. Its one named target is therefore cooldownTime, set in OnAnimationEnded
            // below.
            modeattack.ActAsCollisionTile = false;
            modeattack.AfterXMilliseconds = "none";
            modeattack.AfterXMillisecondsValue = 1000;
            modeattack.AlwaysFaceLeft = true;
            modeattack.AlwaysFaceRad = false;
            modeattack.AnimationName = "attack";
            modeattack.HasGravity = false;
            modeattack.ID = "attack";
            modeattack.IgnoreWorldCollisions = false;
            modeattack.JumpForce = 0;
            modeattack.JumpInterval = 0;
            modeattack.JumpTime = 0;
            modeattack.LoopAnimation = true;
            modeattack.MoveToDoneMode = "none";
            modeattack.MoveToMilliseconds = 1000;
            modeattack.MoveToX = -1;
            modeattack.MoveToY = -1;
            // Apart from idle's OnXPixelsAwayRad, this is the only field in this method that names
            // cooldownTime. LoopAnimation is true here, as in every mode.
            modeattack.OnAnimationEnded = "cooldownTime";
            modeattack.OnCollisionBottom = "none";
            modeattack.OnCollisionLeft = "none";
            modeattack.OnCollisionRight = "none";
            modeattack.OnCollisionTop = "none";
            modeattack.OnCondition = "none";
            modeattack.OnConditionCounter = "none";
            modeattack.OnConditionOperator = "none";
            modeattack.OnConditionValue = 0;
            modeattack.OnDamaged = "none";
            modeattack.OnHitByRad = "";
            modeattack.OnHitPointPercent = "none";
            modeattack.OnHitPointPercentValue = 0;
            modeattack.OnHitRad = "none";
            modeattack.OnXPixelsAwayRad = "none";
            modeattack.OnXPixelsAwayRadBack = true;
            modeattack.OnXPixelsAwayRadFront = true;
            modeattack.OnXPixelsAwayRadValue = 0;
            modeattack.OnXPixelsFromRad = "none";
            modeattack.OnXPixelsFromRadBack = true;
            modeattack.OnXPixelsFromRadFront = true;
            modeattack.OnXPixelsFromRadValue = 0;
            modeattack.OnYPixelsAwayRad = "none";
            modeattack.OnYPixelsAwayRadAbove = true;
            modeattack.OnYPixelsAwayRadBelow = true;
            modeattack.OnYPixelsAwayRadValue = 0;
            modeattack.OnYPixelsFromRad = "none";
            modeattack.OnYPixelsFromRadAbove = true;
            modeattack.OnYPixelsFromRadBelow = true;
            modeattack.OnYPixelsFromRadValue = 0;
            // attack is the only mode that sets a spawn: "enemies:1060" with sound "shoot",
            // direction "same", value 375, X offset 40 and Y offset 0. The other five modes set
            // "none" with value 1000. The 375 is well under the 2500 timers of idle and
            // cooldownTime.
            modeattack.SpawnAfterXMilliseconds = "enemies:1060";
            modeattack.SpawnAfterXMillisecondsDirection = "same";
            modeattack.SpawnAfterXMillisecondsOffsetX = 40;
            modeattack.SpawnAfterXMillisecondsOffsetY = 0;
            modeattack.SpawnAfterXMillisecondsSound = "shoot";
            modeattack.SpawnAfterXMillisecondsValue = 375;
            modeattack.SpawnAfterXMillisecondsX = -1;
            modeattack.SpawnAfterXMillisecondsY = -1;
            modeattack.TurnAwayFromRad = false;
            // The gun stays vulnerable while in attack.
            modeattack.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            modeattack.XFollowRad = false;
            modeattack.XReverseAtEdge = false;
            modeattack.XReverseAtScreenEdge = false;
            modeattack.XReverseOnCollision = false;
            modeattack.XReverseOnDamage = false;
            modeattack.XReverseOnHitRad = false;
            modeattack.XSinPeriod = 0.0f;
            modeattack.XSinRadius = 0.0f;
            modeattack.XSpeed = 0;
            modeattack.XSpeedMax = 0;
            modeattack.YFollowRad = false;
            modeattack.YReverseAtEdge = false;
            modeattack.YReverseAtScreenEdge = false;
            modeattack.YReverseOnCollision = false;
            modeattack.YReverseOnDamage = false;
            modeattack.YReverseOnHitRad = false;
            modeattack.YSinPeriod = 0.0f;
            modeattack.YSinRadius = 0.0f;
            modeattack.YSpeed = 0;
            modeattack.YSpeedMax = 0;
            modeattack.AlwaysFaceRight = false;
            modeattack.IsLightSource = false;
            enemy.Counters.Add("modeattackcount", 0);
            enemy.Modes.Add(modeattack);












            //MODE COUNTERS
            EnemyMode modeexplode = new EnemyMode();
            // explode sets every trigger and its spawn to "none", and no mode in this method names
            // it, so nothing set here leads into it. It supplies only the "explode" animation, its
            // vulnerability and a counter.
            modeexplode.ActAsCollisionTile = false;
            modeexplode.AfterXMilliseconds = "none";
            modeexplode.AfterXMillisecondsValue = 1000;
            modeexplode.AlwaysFaceLeft = true;
            modeexplode.AlwaysFaceRad = false;
            modeexplode.AnimationName = "explode";
            modeexplode.HasGravity = false;
            modeexplode.ID = "explode";
            modeexplode.IgnoreWorldCollisions = false;
            modeexplode.JumpForce = 0;
            modeexplode.JumpInterval = 0;
            modeexplode.JumpTime = 0;
            modeexplode.LoopAnimation = true;
            modeexplode.MoveToDoneMode = "none";
            modeexplode.MoveToMilliseconds = 1000;
            modeexplode.MoveToX = -1;
            modeexplode.MoveToY = -1;
            modeexplode.OnAnimationEnded = "none";
            modeexplode.OnCollisionBottom = "none";
            modeexplode.OnCollisionLeft = "none";
            modeexplode.OnCollisionRight = "none";
            modeexplode.OnCollisionTop = "none";
            modeexplode.OnCondition = "none";
            modeexplode.OnConditionCounter = "none";
            modeexplode.OnConditionOperator = "none";
            modeexplode.OnConditionValue = 0;
            modeexplode.OnDamaged = "none";
            modeexplode.OnHitByRad = "";
            modeexplode.OnHitPointPercent = "none";
            modeexplode.OnHitPointPercentValue = 0;
            modeexplode.OnHitRad = "none";
            modeexplode.OnXPixelsAwayRad = "none";
            modeexplode.OnXPixelsAwayRadBack = true;
            modeexplode.OnXPixelsAwayRadFront = true;
            modeexplode.OnXPixelsAwayRadValue = 0;
            modeexplode.OnXPixelsFromRad = "none";
            modeexplode.OnXPixelsFromRadBack = true;
            modeexplode.OnXPixelsFromRadFront = true;
            modeexplode.OnXPixelsFromRadValue = 0;
            modeexplode.OnYPixelsAwayRad = "none";
            modeexplode.OnYPixelsAwayRadAbove = true;
            modeexplode.OnYPixelsAwayRadBelow = true;
            modeexplode.OnYPixelsAwayRadValue = 0;
            modeexplode.OnYPixelsFromRad = "none";
            modeexplode.OnYPixelsFromRadAbove = true;
            modeexplode.OnYPixelsFromRadBelow = true;
            modeexplode.OnYPixelsFromRadValue = 0;
            modeexplode.SpawnAfterXMilliseconds = "none";
            // explode, crater, dead and cooldownTime set spawn direction "none", where idle and
            // attack use "same". Because the spawn itself is "none" in these modes, this and the
            // spawn fields after it are paired with no spawn.
            modeexplode.SpawnAfterXMillisecondsDirection = "none";
            modeexplode.SpawnAfterXMillisecondsOffsetX = 0;
            modeexplode.SpawnAfterXMillisecondsOffsetY = 0;
            modeexplode.SpawnAfterXMillisecondsSound = "none";
            modeexplode.SpawnAfterXMillisecondsValue = 1000;
            modeexplode.SpawnAfterXMillisecondsX = -1;
            modeexplode.SpawnAfterXMillisecondsY = -1;
            modeexplode.TurnAwayFromRad = false;
            // explode is the only mode parsed as invulnerablenocollision; every other mode parses
            // "vulnerable".
            modeexplode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
            modeexplode.XFollowRad = false;
            modeexplode.XReverseAtEdge = false;
            modeexplode.XReverseAtScreenEdge = false;
            modeexplode.XReverseOnCollision = false;
            modeexplode.XReverseOnDamage = false;
            modeexplode.XReverseOnHitRad = false;
            modeexplode.XSinPeriod = 0.0f;
            modeexplode.XSinRadius = 0.0f;
            modeexplode.XSpeed = 0;
            modeexplode.XSpeedMax = 0;
            modeexplode.YFollowRad = false;
            modeexplode.YReverseAtEdge = false;
            modeexplode.YReverseAtScreenEdge = false;
            modeexplode.YReverseOnCollision = false;
            modeexplode.YReverseOnDamage = false;
            modeexplode.YReverseOnHitRad = false;
            modeexplode.YSinPeriod = 0.0f;
            modeexplode.YSinRadius = 0.0f;
            modeexplode.YSpeed = 0;
            modeexplode.YSpeedMax = 0;
            modeexplode.AlwaysFaceRight = false;
            modeexplode.IsLightSource = false;
            enemy.Counters.Add("modeexplodecount", 0);
            enemy.Modes.Add(modeexplode);












            //MODE COUNTERS
            EnemyMode modecrater = new EnemyMode();
            // crater matches explode field for field except for its ID, its "crater" animation,
            // its counter key and Vulnerability "vulnerable". No mode here names it either.
            modecrater.ActAsCollisionTile = false;
            modecrater.AfterXMilliseconds = "none";
            modecrater.AfterXMillisecondsValue = 1000;
            modecrater.AlwaysFaceLeft = true;
            modecrater.AlwaysFaceRad = false;
            modecrater.AnimationName = "crater";
            modecrater.HasGravity = false;
            modecrater.ID = "crater";
            modecrater.IgnoreWorldCollisions = false;
            modecrater.JumpForce = 0;
            modecrater.JumpInterval = 0;
            modecrater.JumpTime = 0;
            modecrater.LoopAnimation = true;
            modecrater.MoveToDoneMode = "none";
            modecrater.MoveToMilliseconds = 1000;
            modecrater.MoveToX = -1;
            modecrater.MoveToY = -1;
            modecrater.OnAnimationEnded = "none";
            modecrater.OnCollisionBottom = "none";
            modecrater.OnCollisionLeft = "none";
            modecrater.OnCollisionRight = "none";
            modecrater.OnCollisionTop = "none";
            modecrater.OnCondition = "none";
            modecrater.OnConditionCounter = "none";
            modecrater.OnConditionOperator = "none";
            modecrater.OnConditionValue = 0;
            modecrater.OnDamaged = "none";
            modecrater.OnHitByRad = "";
            modecrater.OnHitPointPercent = "none";
            modecrater.OnHitPointPercentValue = 0;
            modecrater.OnHitRad = "none";
            modecrater.OnXPixelsAwayRad = "none";
            modecrater.OnXPixelsAwayRadBack = true;
            modecrater.OnXPixelsAwayRadFront = true;
            modecrater.OnXPixelsAwayRadValue = 0;
            modecrater.OnXPixelsFromRad = "none";
            modecrater.OnXPixelsFromRadBack = true;
            modecrater.OnXPixelsFromRadFront = true;
            modecrater.OnXPixelsFromRadValue = 0;
            modecrater.OnYPixelsAwayRad = "none";
            modecrater.OnYPixelsAwayRadAbove = true;
            modecrater.OnYPixelsAwayRadBelow = true;
            modecrater.OnYPixelsAwayRadValue = 0;
            modecrater.OnYPixelsFromRad = "none";
            modecrater.OnYPixelsFromRadAbove = true;
            modecrater.OnYPixelsFromRadBelow = true;
            modecrater.OnYPixelsFromRadValue = 0;
            modecrater.SpawnAfterXMilliseconds = "none";
            modecrater.SpawnAfterXMillisecondsDirection = "none";
            modecrater.SpawnAfterXMillisecondsOffsetX = 0;
            modecrater.SpawnAfterXMillisecondsOffsetY = 0;
            modecrater.SpawnAfterXMillisecondsSound = "none";
            modecrater.SpawnAfterXMillisecondsValue = 1000;
            modecrater.SpawnAfterXMillisecondsX = -1;
            modecrater.SpawnAfterXMillisecondsY = -1;
            modecrater.TurnAwayFromRad = false;
            modecrater.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            modecrater.XFollowRad = false;
            modecrater.XReverseAtEdge = false;
            modecrater.XReverseAtScreenEdge = false;
            modecrater.XReverseOnCollision = false;
            modecrater.XReverseOnDamage = false;
            modecrater.XReverseOnHitRad = false;
            modecrater.XSinPeriod = 0.0f;
            modecrater.XSinRadius = 0.0f;
            modecrater.XSpeed = 0;
            modecrater.XSpeedMax = 0;
            modecrater.YFollowRad = false;
            modecrater.YReverseAtEdge = false;
            modecrater.YReverseAtScreenEdge = false;
            modecrater.YReverseOnCollision = false;
            modecrater.YReverseOnDamage = false;
            modecrater.YReverseOnHitRad = false;
            modecrater.YSinPeriod = 0.0f;
            modecrater.YSinRadius = 0.0f;
            modecrater.YSpeed = 0;
            modecrater.YSpeedMax = 0;
            modecrater.AlwaysFaceRight = false;
            modecrater.IsLightSource = false;
            enemy.Counters.Add("modecratercount", 0);
            enemy.Modes.Add(modecrater);












            //MODE COUNTERS
            EnemyMode modedead = new EnemyMode();
            // dead matches crater except for its ID, its "dead" animation and its counter key. It
            // is separate from the Enemy-level SpawnOnDeath and DeathSound set above, and no mode
            // here names it.
            modedead.ActAsCollisionTile = false;
            modedead.AfterXMilliseconds = "none";
            modedead.AfterXMillisecondsValue = 1000;
            modedead.AlwaysFaceLeft = true;
            modedead.AlwaysFaceRad = false;
            modedead.AnimationName = "dead";
            modedead.HasGravity = false;
            modedead.ID = "dead";
            modedead.IgnoreWorldCollisions = false;
            modedead.JumpForce = 0;
            modedead.JumpInterval = 0;
            modedead.JumpTime = 0;
            modedead.LoopAnimation = true;
            modedead.MoveToDoneMode = "none";
            modedead.MoveToMilliseconds = 1000;
            modedead.MoveToX = -1;
            modedead.MoveToY = -1;
            modedead.OnAnimationEnded = "none";
            modedead.OnCollisionBottom = "none";
            modedead.OnCollisionLeft = "none";
            modedead.OnCollisionRight = "none";
            modedead.OnCollisionTop = "none";
            modedead.OnCondition = "none";
            modedead.OnConditionCounter = "none";
            modedead.OnConditionOperator = "none";
            modedead.OnConditionValue = 0;
            modedead.OnDamaged = "none";
            modedead.OnHitByRad = "";
            modedead.OnHitPointPercent = "none";
            modedead.OnHitPointPercentValue = 0;
            modedead.OnHitRad = "none";
            modedead.OnXPixelsAwayRad = "none";
            modedead.OnXPixelsAwayRadBack = true;
            modedead.OnXPixelsAwayRadFront = true;
            modedead.OnXPixelsAwayRadValue = 0;
            modedead.OnXPixelsFromRad = "none";
            modedead.OnXPixelsFromRadBack = true;
            modedead.OnXPixelsFromRadFront = true;
            modedead.OnXPixelsFromRadValue = 0;
            modedead.OnYPixelsAwayRad = "none";
            modedead.OnYPixelsAwayRadAbove = true;
            modedead.OnYPixelsAwayRadBelow = true;
            modedead.OnYPixelsAwayRadValue = 0;
            modedead.OnYPixelsFromRad = "none";
            modedead.OnYPixelsFromRadAbove = true;
            modedead.OnYPixelsFromRadBelow = true;
            modedead.OnYPixelsFromRadValue = 0;
            modedead.SpawnAfterXMilliseconds = "none";
            modedead.SpawnAfterXMillisecondsDirection = "none";
            modedead.SpawnAfterXMillisecondsOffsetX = 0;
            modedead.SpawnAfterXMillisecondsOffsetY = 0;
            modedead.SpawnAfterXMillisecondsSound = "none";
            modedead.SpawnAfterXMillisecondsValue = 1000;
            modedead.SpawnAfterXMillisecondsX = -1;
            modedead.SpawnAfterXMillisecondsY = -1;
            modedead.TurnAwayFromRad = false;
            modedead.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            modedead.XFollowRad = false;
            modedead.XReverseAtEdge = false;
            modedead.XReverseAtScreenEdge = false;
            modedead.XReverseOnCollision = false;
            modedead.XReverseOnDamage = false;
            modedead.XReverseOnHitRad = false;
            modedead.XSinPeriod = 0.0f;
            modedead.XSinRadius = 0.0f;
            modedead.XSpeed = 0;
            modedead.XSpeedMax = 0;
            modedead.YFollowRad = false;
            modedead.YReverseAtEdge = false;
            modedead.YReverseAtScreenEdge = false;
            modedead.YReverseOnCollision = false;
            modedead.YReverseOnDamage = false;
            modedead.YReverseOnHitRad = false;
            modedead.YSinPeriod = 0.0f;
            modedead.YSinRadius = 0.0f;
            modedead.YSpeed = 0;
            modedead.YSpeedMax = 0;
            modedead.AlwaysFaceRight = false;
            modedead.IsLightSource = false;
            enemy.Counters.Add("modedeadcount", 0);
            enemy.Modes.Add(modedead);












            //MODE COUNTERS
            EnemyMode modecooldowntime = new EnemyMode();
            // cooldownTime names idle after 2500 ms and has no other target. It reuses the "idle"
            // AnimationName, so the two modes share an animation and differ only in triggers:
            // cooldownTime sets every distance trigger to "none", while idle sets three of them.
            modecooldowntime.ActAsCollisionTile = false;
            modecooldowntime.AfterXMilliseconds = "idle";
            modecooldowntime.AfterXMillisecondsValue = 2500;
            modecooldowntime.AlwaysFaceLeft = true;
            modecooldowntime.AlwaysFaceRad = false;
            modecooldowntime.AnimationName = "idle";
            modecooldowntime.HasGravity = false;
            // The ID keeps the capital T, and idle's OnXPixelsAwayRad and attack's
            // OnAnimationEnded spell it the same way. The counter key below is lowercased, so the
            // two spellings are not interchangeable.
            modecooldowntime.ID = "cooldownTime";
            modecooldowntime.IgnoreWorldCollisions = false;
            modecooldowntime.JumpForce = 0;
            modecooldowntime.JumpInterval = 0;
            modecooldowntime.JumpTime = 0;
            modecooldowntime.LoopAnimation = true;
            modecooldowntime.MoveToDoneMode = "none";
            modecooldowntime.MoveToMilliseconds = 1000;
            modecooldowntime.MoveToX = -1;
            modecooldowntime.MoveToY = -1;
            modecooldowntime.OnAnimationEnded = "none";
            modecooldowntime.OnCollisionBottom = "none";
            modecooldowntime.OnCollisionLeft = "none";
            modecooldowntime.OnCollisionRight = "none";
            modecooldowntime.OnCollisionTop = "none";
            modecooldowntime.OnCondition = "none";
            modecooldowntime.OnConditionCounter = "none";
            modecooldowntime.OnConditionOperator = "none";
            modecooldowntime.OnConditionValue = 0;
            modecooldowntime.OnDamaged = "none";
            modecooldowntime.OnHitByRad = "";
            modecooldowntime.OnHitPointPercent = "none";
            modecooldowntime.OnHitPointPercentValue = 0;
            modecooldowntime.OnHitRad = "none";
            modecooldowntime.OnXPixelsAwayRad = "none";
            modecooldowntime.OnXPixelsAwayRadBack = true;
            modecooldowntime.OnXPixelsAwayRadFront = true;
            modecooldowntime.OnXPixelsAwayRadValue = 0;
            modecooldowntime.OnXPixelsFromRad = "none";
            modecooldowntime.OnXPixelsFromRadBack = true;
            modecooldowntime.OnXPixelsFromRadFront = true;
            // The 300 here goes with an OnXPixelsFromRad of "none", so no target is tied to it.
            modecooldowntime.OnXPixelsFromRadValue = 300;
            modecooldowntime.OnYPixelsAwayRad = "none";
            modecooldowntime.OnYPixelsAwayRadAbove = true;
            modecooldowntime.OnYPixelsAwayRadBelow = true;
            modecooldowntime.OnYPixelsAwayRadValue = 0;
            modecooldowntime.OnYPixelsFromRad = "none";
            modecooldowntime.OnYPixelsFromRadAbove = true;
            modecooldowntime.OnYPixelsFromRadBelow = true;
            modecooldowntime.OnYPixelsFromRadValue = 0;
            modecooldowntime.SpawnAfterXMilliseconds = "none";
            modecooldowntime.SpawnAfterXMillisecondsDirection = "none";
            modecooldowntime.SpawnAfterXMillisecondsOffsetX = 0;
            modecooldowntime.SpawnAfterXMillisecondsOffsetY = 0;
            modecooldowntime.SpawnAfterXMillisecondsSound = "none";
            modecooldowntime.SpawnAfterXMillisecondsValue = 1000;
            modecooldowntime.SpawnAfterXMillisecondsX = -1;
            modecooldowntime.SpawnAfterXMillisecondsY = -1;
            modecooldowntime.TurnAwayFromRad = false;
            modecooldowntime.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            modecooldowntime.XFollowRad = false;
            modecooldowntime.XReverseAtEdge = false;
            modecooldowntime.XReverseAtScreenEdge = false;
            modecooldowntime.XReverseOnCollision = false;
            modecooldowntime.XReverseOnDamage = false;
            modecooldowntime.XReverseOnHitRad = false;
            modecooldowntime.XSinPeriod = 0.0f;
            modecooldowntime.XSinRadius = 0.0f;
            modecooldowntime.XSpeed = 0;
            modecooldowntime.XSpeedMax = 0;
            modecooldowntime.YFollowRad = false;
            modecooldowntime.YReverseAtEdge = false;
            modecooldowntime.YReverseAtScreenEdge = false;
            modecooldowntime.YReverseOnCollision = false;
            modecooldowntime.YReverseOnDamage = false;
            modecooldowntime.YReverseOnHitRad = false;
            modecooldowntime.YSinPeriod = 0.0f;
            modecooldowntime.YSinRadius = 0.0f;
            modecooldowntime.YSpeed = 0;
            modecooldowntime.YSpeedMax = 0;
            modecooldowntime.AlwaysFaceRight = false;
            modecooldowntime.IsLightSource = false;
            // cooldownTime's counter, "modecooldowntimecount", is the last key added here, and the
            // next Add makes cooldownTime the last entry in Modes.
            enemy.Counters.Add("modecooldowntimecount", 0);
            enemy.Modes.Add(modecooldowntime);


            // The returned Enemy carries all six modes and the ten counter entries this method
            // added: four shared and one per mode.
            return enemy;

        }









    }
}
