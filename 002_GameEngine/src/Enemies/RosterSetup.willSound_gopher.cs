/*
 * Builds one gopher-type Enemy from scratch on each call, loading its spritesheet and animation
 * data from a single XML path and then filling in fixed enemy-wide stats. It seeds the enemy's
 * Counters, then creates eight EnemyMode objects and appends each to Modes with a matching
 * per-mode counter. The modes refer to one another only by their ID strings: idle hands off to
 * bite, and bite to Duck. From Duck a loop runs through underground_teleport, undergroundWait and
 * evilRise and back to Duck. Damage in the vulnerable attack modes names dead, which leads on to
 * happyMode. Counters must already exist on the new Enemy before the first Add, and every target
 * ID named in a mode must match another mode's ID exactly.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using System.Collections.Generic;
using System;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
        #region 2007
        /// <summary>
        /// Takes the GraphicsDevice only to build the spritesheet texture, and returns a fully
        /// populated Enemy with no further setup done here. Nothing is cached, so each call reads
        /// the XML again and produces an independent instance with its own Modes list and Counters.
        /// A caller that needs several gophers calls this once per gopher.
        /// </summary>
        public static Enemy GetwillSound_gopher(GraphicsDevice graphics)
        {
            // The Enemy is created bare, and all of its behaviour comes from the assignments
            // below. The Counters collection used further down is not created in this method, so
            // it has to come from Enemy itself.
            Enemy enemy = new Enemy();
            // The same relative XML path is used here and for the AnimationHelper below. Renaming
            // or moving the file means changing both strings, or the sprite frames and the
            // animation definitions will come from different sources.
            enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\willSound_gopher.xml");
            // Every mode below selects its animation by name through AnimationName (evil_idle,
            // evil_duck, underground, bite and idle). Those names are resolved against the
            // animation data built here from the XML.
            enemy.animationHelper = new AnimationHelper("animations\\willSound_gopher.xml", string.Empty);

            // The override sizes and the spawn coordinates further down (SpawnOnDeathX/Y, and
            // MoveToX/Y and SpawnAfterXMillisecondsX/Y in each mode) use -1. Keep that value
            // consistent if these fields are edited, since the same convention runs through the
            // whole file.
            enemy.OverrideWidth = -1;
            enemy.OverrideHeight = -1;
            enemy.OffsetX = 0;
            enemy.OffsetY = 0;
            // Both collision-kill flags are off, so collisions alone are not set up to remove this
            // enemy. Removal and change of state are driven by the mode transitions defined below.
            enemy.DestroyOnCollion = false;
            enemy.DieOnCollisionWithRad = false;
            // The 25 hit points sit alongside modes whose OnDamaged trigger names "dead". What
            // triggers the move into dead is therefore decided both by these hit points and by the
            // per-mode OnDamaged strings.
            enemy.MaxHitPoints = 25;
            enemy.ShakeScreenOnDeath = false;
            enemy.DamagePoints = 1;
            // All four touch-damage sides are enabled, so contact from any direction is configured
            // to deal the DamagePoints value of 1 set above.
            enemy.TouchDamageTop = true;
            enemy.TouchDamageBottom = true;
            enemy.TouchDamageFront = true;
            enemy.TouchDamageBack = true;
            // Enum.Parse with ignoreCase true accepts any casing of the member name. If "None"
            // does not match a ScrapType member, it throws ArgumentException on every call of this
            // method rather than at compile time. The same pattern applies to each Vulnerability
            // assignment below.
            enemy.scrapType = (Scrap.ScrapType)Enum.Parse(typeof(Scrap.ScrapType), "None", true);
            // DrainDamage is 0, so the 1000 interval next to it only matters once a nonzero drain
            // amount is set.
            enemy.DrainDamage = 0;
            enemy.DrainDamageInterval = 1000;
            enemy.CanMoveRad = false;
            enemy.IsBoss = false;
            enemy.Name = "gopher";
            // Gravity is on at enemy level, and each of the eight modes below also sets HasGravity
            // true, so no mode in this file switches gravity off.
            enemy.HasGravity = true;
            enemy.Mass = 12;
            // The effect and sound fields are string keys, and this file mixes casings: DeathSound
            // is "None" while SpawnOnDeath and most mode fields use "none". Copy the exact
            // spelling of an existing value when editing.
            enemy.DamageEffect = "SmallExplosion";
            enemy.DamageSound = "damage";
            enemy.DeathSound = "None";
            // No on-death spawn is configured at enemy level. The only spawn set up in this file
            // is the SpawnAfterXMilliseconds entry in the dead mode, with direction "same" and
            // zero offsets.
            enemy.SpawnOnDeath = "none";
            enemy.SpawnOnDeathDirection = "same";
            enemy.SpawnOnDeathX = -1;
            enemy.SpawnOnDeathY = -1;
            enemy.SpawnOnDeathOffsetX = 0;
            enemy.SpawnOnDeathOffsetY = 0;
            // Enemy Modes
            #region Mode idle
            enemy.Modes = new List<EnemyMode>();
            // These four general-purpose counters start at zero before any mode is built. A
            // per-mode counter is then added right after each mode is configured, giving Counters
            // twelve entries by the end of the method.
            enemy.Counters.Add("jumpcount", 0);
            enemy.Counters.Add("hitradcount", 0);
            enemy.Counters.Add("hitbyradcount", 0);
            enemy.Counters.Add("spawnedenemycount", 0);
            // idle is the first mode appended, so it sits at index 0 of Modes. Its only timed exit
            // leads straight to bite.
            EnemyMode mode__idle = new EnemyMode();
            mode__idle.ActAsCollisionTile = false;
            // With a value of 1, the timer leaves idle for bite almost at once. idle therefore
            // acts as a brief entry state rather than a resting one.
            mode__idle.AfterXMilliseconds ="bite";
            mode__idle.AfterXMillisecondsValue = 1;
            mode__idle.AlwaysFaceLeft = false;
            mode__idle.AlwaysFaceRad = false;
            // evil_idle is shared with the dead mode, so changing this animation name here does
            // not change how dead looks.
            mode__idle.AnimationName ="evil_idle";
            mode__idle.HasGravity = true;
            mode__idle.ID ="idle";
            mode__idle.IgnoreWorldCollisions = false;
            mode__idle.JumpForce = 0;
            mode__idle.JumpInterval = 0;
            mode__idle.JumpTime = 0;
            mode__idle.LoopAnimation = true;
            mode__idle.MoveToDoneMode ="none";
            mode__idle.MoveToMilliseconds = 1000;
            mode__idle.MoveToX = -1;
            mode__idle.MoveToY = -1;
            mode__idle.OnAnimationEnded ="none";
            mode__idle.OnCollisionBottom ="none";
            mode__idle.OnCollisionLeft ="none";
            mode__idle.OnCollisionRight ="none";
            mode__idle.OnCollisionTop ="none";
            mode__idle.OnCondition ="none";
            mode__idle.OnConditionCounter ="none";
            mode__idle.OnConditionOperator ="greater than";
            mode__idle.OnConditionValue = 0;
            // Five modes name "dead" as their damage target: idle, Duck, underground_teleport,
            // evilRise and bite. dead, undergroundWait and happyMode use "none" instead, so they
            // have no damage transition of their own.
            mode__idle.OnDamaged ="dead";
            mode__idle.OnHitByRad ="";
            mode__idle.OnHitPointPercent ="none";
            mode__idle.OnHitPointPercentValue = 0;
            mode__idle.OnHitRad ="none";
            mode__idle.OnXPixelsAwayRad ="none";
            mode__idle.OnXPixelsAwayRadBack = true;
            mode__idle.OnXPixelsAwayRadFront = true;
            mode__idle.OnXPixelsAwayRadValue = 0;
            mode__idle.OnXPixelsFromRad ="none";
            mode__idle.OnXPixelsFromRadBack = true;
            mode__idle.OnXPixelsFromRadFront = true;
            mode__idle.OnXPixelsFromRadValue = 0;
            mode__idle.OnYPixelsAwayRad ="none";
            mode__idle.OnYPixelsAwayRadAbove = true;
            mode__idle.OnYPixelsAwayRadBelow = true;
            mode__idle.OnYPixelsAwayRadValue = 0;
            mode__idle.OnYPixelsFromRad ="none";
            mode__idle.OnYPixelsFromRadAbove = true;
            mode__idle.OnYPixelsFromRadBelow = true;
            mode__idle.OnYPixelsFromRadValue = 0;
            mode__idle.SpawnAfterXMilliseconds ="none";
            mode__idle.SpawnAfterXMillisecondsDirection ="same";
            mode__idle.SpawnAfterXMillisecondsOffsetX = 0;
            mode__idle.SpawnAfterXMillisecondsOffsetY = 0;
            mode__idle.SpawnAfterXMillisecondsSound ="None";
            mode__idle.SpawnAfterXMillisecondsValue = 2500;
            mode__idle.SpawnAfterXMillisecondsX = -1;
            mode__idle.SpawnAfterXMillisecondsY = -1;
            mode__idle.TurnAwayFromRad = false;
            // "vulnerable" is parsed case-insensitively into EnemyVulnerability. idle, Duck,
            // evilRise, bite and dead use this value, while the two underground modes and
            // happyMode use "invulnerableignoreeverything".
            mode__idle.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            mode__idle.XFollowRad = false;
            mode__idle.XReverseAtEdge = false;
            mode__idle.XReverseAtScreenEdge = false;
            mode__idle.XReverseOnCollision = false;
            mode__idle.XReverseOnDamage = false;
            mode__idle.XReverseOnHitRad = false;
            mode__idle.XSinPeriod = 0;
            mode__idle.XSinRadius = 0;
            mode__idle.XSpeed = 0;
            mode__idle.XSpeedMax = 0;
            mode__idle.YFollowRad = false;
            mode__idle.YReverseAtEdge = false;
            mode__idle.YReverseAtScreenEdge = false;
            mode__idle.YReverseOnCollision = false;
            mode__idle.YReverseOnDamage = false;
            mode__idle.YReverseOnHitRad = false;
            mode__idle.YSinPeriod = 0;
            mode__idle.YSinRadius = 0;
            mode__idle.YSpeed = 0;
            mode__idle.YSpeedMax = 0;
            mode__idle.AlwaysFaceRight = false;
            mode__idle.IsLightSource = false;
            // Each per-mode counter key is "mode" plus the lowercased mode ID plus "count". For
            // example, ID "Duck" gives "modeduckcount" and "underground_teleport" gives
            // "modeunderground_teleportcount". Keep this pattern when adding or renaming a mode.
            enemy.Counters.Add("modeidlecount", 0);
            // Modes are appended in the order they are built: idle, Duck, underground_teleport,
            // evilRise, bite, dead, undergroundWait and happyMode. Their indices follow that
            // order, independent of the order in which the transitions visit them.
            enemy.Modes.Add(mode__idle);
            #endregion
            #region Mode Duck
            // Duck is the hub of the loop. bite and evilRise both return here, and Duck leaves
            // only when its animation ends, moving to underground_teleport.
            EnemyMode mode_Duck = new EnemyMode();
            mode_Duck.ActAsCollisionTile = false;
            // The timed exit is disabled with "none", so the 1000 value on the next line is not
            // paired with any target. Only the animation-end trigger moves Duck on.
            mode_Duck.AfterXMilliseconds = "none";
            mode_Duck.AfterXMillisecondsValue = 1000;
            mode_Duck.AlwaysFaceLeft = false;
            mode_Duck.AlwaysFaceRad = false;
            mode_Duck.AnimationName ="evil_duck";
            mode_Duck.HasGravity = true;
            // The ID is capitalised, and every reference to this mode in the file (bite twice,
            // evilRise once) spells it "Duck" exactly the same way. A rename has to update all
            // three.
            mode_Duck.ID ="Duck";
            mode_Duck.IgnoreWorldCollisions = false;
            mode_Duck.JumpForce = 0;
            mode_Duck.JumpInterval = 0;
            mode_Duck.JumpTime = 0;
            mode_Duck.LoopAnimation = true;
            mode_Duck.MoveToDoneMode ="none";
            mode_Duck.MoveToMilliseconds = 1000;
            mode_Duck.MoveToX = -1;
            mode_Duck.MoveToY = -1;
            // This is Duck's only exit. After it, the timer path back to Duck runs through
            // underground_teleport (at most 1500), undergroundWait (1000) and evilRise (1000),
            // adding up to at most 3500 before Duck starts again.
            mode_Duck.OnAnimationEnded ="underground_teleport";
            mode_Duck.OnCollisionBottom ="none";
            mode_Duck.OnCollisionLeft ="none";
            mode_Duck.OnCollisionRight ="none";
            mode_Duck.OnCollisionTop ="none";
            mode_Duck.OnCondition ="none";
            mode_Duck.OnConditionCounter ="none";
            mode_Duck.OnConditionOperator ="none";
            mode_Duck.OnConditionValue = 0;
            mode_Duck.OnDamaged ="dead";
            mode_Duck.OnHitByRad ="";
            mode_Duck.OnHitPointPercent ="none";
            mode_Duck.OnHitPointPercentValue = 0;
            mode_Duck.OnHitRad ="none";
            mode_Duck.OnXPixelsAwayRad ="none";
            mode_Duck.OnXPixelsAwayRadBack = true;
            mode_Duck.OnXPixelsAwayRadFront = true;
            mode_Duck.OnXPixelsAwayRadValue = 0;
            mode_Duck.OnXPixelsFromRad ="none";
            mode_Duck.OnXPixelsFromRadBack = true;
            mode_Duck.OnXPixelsFromRadFront = true;
            mode_Duck.OnXPixelsFromRadValue = 0;
            mode_Duck.OnYPixelsAwayRad ="none";
            mode_Duck.OnYPixelsAwayRadAbove = true;
            mode_Duck.OnYPixelsAwayRadBelow = true;
            mode_Duck.OnYPixelsAwayRadValue = 0;
            mode_Duck.OnYPixelsFromRad ="none";
            mode_Duck.OnYPixelsFromRadAbove = true;
            mode_Duck.OnYPixelsFromRadBelow = true;
            mode_Duck.OnYPixelsFromRadValue = 0;
            mode_Duck.SpawnAfterXMilliseconds ="none";
            mode_Duck.SpawnAfterXMillisecondsDirection ="none";
            mode_Duck.SpawnAfterXMillisecondsOffsetX = 0;
            mode_Duck.SpawnAfterXMillisecondsOffsetY = 0;
            mode_Duck.SpawnAfterXMillisecondsSound ="none";
            mode_Duck.SpawnAfterXMillisecondsValue = 2500;
            mode_Duck.SpawnAfterXMillisecondsX = -1;
            mode_Duck.SpawnAfterXMillisecondsY = -1;
            mode_Duck.TurnAwayFromRad = false;
            mode_Duck.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            mode_Duck.XFollowRad = false;
            mode_Duck.XReverseAtEdge = false;
            mode_Duck.XReverseAtScreenEdge = false;
            mode_Duck.XReverseOnCollision = false;
            mode_Duck.XReverseOnDamage = false;
            mode_Duck.XReverseOnHitRad = false;
            mode_Duck.XSinPeriod = 0;
            mode_Duck.XSinRadius = 0;
            mode_Duck.XSpeed = 0;
            mode_Duck.XSpeedMax = 0;
            mode_Duck.YFollowRad = false;
            mode_Duck.YReverseAtEdge = false;
            mode_Duck.YReverseAtScreenEdge = false;
            mode_Duck.YReverseOnCollision = false;
            mode_Duck.YReverseOnDamage = false;
            mode_Duck.YReverseOnHitRad = false;
            mode_Duck.YSinPeriod = 0;
            mode_Duck.YSinRadius = 0;
            mode_Duck.YSpeed = 0;
            mode_Duck.YSpeedMax = 0;
            mode_Duck.AlwaysFaceRight = false;
            mode_Duck.IsLightSource = false;
            // The counter key lowercases the ID, which gives "modeduckcount".
            enemy.Counters.Add("modeduckcount", 0);
            enemy.Modes.Add(mode_Duck);
            #endregion
            #region Mode underground_teleport
            // underground_teleport is the travelling leg of the loop. It faces the player, follows
            // along the X axis and is set to ignore damage. Two different triggers both lead to
            // undergroundWait.
            EnemyMode mode_underground_teleport = new EnemyMode();
            mode_underground_teleport.ActAsCollisionTile = false;
            // The timer ends this mode after 1500 at the latest. The proximity trigger set further
            // down can end it sooner.
            mode_underground_teleport.AfterXMilliseconds ="undergroundWait";
            mode_underground_teleport.AfterXMillisecondsValue = 1500;
            mode_underground_teleport.AlwaysFaceLeft = false;
            // AlwaysFaceRad is true here, in undergroundWait and in happyMode. The other five
            // modes leave it false.
            mode_underground_teleport.AlwaysFaceRad = true;
            mode_underground_teleport.AnimationName ="underground";
            mode_underground_teleport.HasGravity = true;
            mode_underground_teleport.ID ="underground_teleport";
            mode_underground_teleport.IgnoreWorldCollisions = false;
            mode_underground_teleport.JumpForce = 0;
            mode_underground_teleport.JumpInterval = 0;
            mode_underground_teleport.JumpTime = 0;
            mode_underground_teleport.LoopAnimation = true;
            mode_underground_teleport.MoveToDoneMode ="none";
            mode_underground_teleport.MoveToMilliseconds = 1000;
            mode_underground_teleport.MoveToX = -1;
            mode_underground_teleport.MoveToY = -1;
            mode_underground_teleport.OnAnimationEnded ="none";
            mode_underground_teleport.OnCollisionBottom ="none";
            mode_underground_teleport.OnCollisionLeft ="none";
            mode_underground_teleport.OnCollisionRight ="none";
            mode_underground_teleport.OnCollisionTop ="none";
            mode_underground_teleport.OnCondition ="none";
            mode_underground_teleport.OnConditionCounter ="none";
            mode_underground_teleport.OnConditionOperator ="none";
            mode_underground_teleport.OnConditionValue = 0;
            mode_underground_teleport.OnDamaged ="dead";
            mode_underground_teleport.OnHitByRad ="";
            mode_underground_teleport.OnHitPointPercent ="none";
            mode_underground_teleport.OnHitPointPercentValue = 0;
            mode_underground_teleport.OnHitRad ="none";
            mode_underground_teleport.OnXPixelsAwayRad ="none";
            mode_underground_teleport.OnXPixelsAwayRadBack = true;
            mode_underground_teleport.OnXPixelsAwayRadFront = true;
            mode_underground_teleport.OnXPixelsAwayRadValue = 0;
            // This is the proximity exit to the same target as the timer. With a value of 100,
            // getting within 100 pixels of the player moves the gopher to undergroundWait before
            // the 1500 timer runs out, whichever happens first. Both the Back and Front flags are
            // true, so the check is not limited to one side.
            mode_underground_teleport.OnXPixelsFromRad ="undergroundWait";
            mode_underground_teleport.OnXPixelsFromRadBack = true;
            mode_underground_teleport.OnXPixelsFromRadFront = true;
            mode_underground_teleport.OnXPixelsFromRadValue = 100;
            mode_underground_teleport.OnYPixelsAwayRad ="none";
            mode_underground_teleport.OnYPixelsAwayRadAbove = true;
            mode_underground_teleport.OnYPixelsAwayRadBelow = true;
            mode_underground_teleport.OnYPixelsAwayRadValue = 0;
            mode_underground_teleport.OnYPixelsFromRad ="none";
            mode_underground_teleport.OnYPixelsFromRadAbove = true;
            mode_underground_teleport.OnYPixelsFromRadBelow = true;
            mode_underground_teleport.OnYPixelsFromRadValue = 0;
            mode_underground_teleport.SpawnAfterXMilliseconds ="none";
            mode_underground_teleport.SpawnAfterXMillisecondsDirection ="same";
            mode_underground_teleport.SpawnAfterXMillisecondsOffsetX = 500;
            mode_underground_teleport.SpawnAfterXMillisecondsOffsetY = -5;
            mode_underground_teleport.SpawnAfterXMillisecondsSound ="text1";
            mode_underground_teleport.SpawnAfterXMillisecondsValue = 4;
            mode_underground_teleport.SpawnAfterXMillisecondsX = -1;
            mode_underground_teleport.SpawnAfterXMillisecondsY = -1;
            mode_underground_teleport.TurnAwayFromRad = false;
            // This mode is invulnerable, even though OnDamaged above still names "dead". The
            // vulnerability setting determines whether that damage trigger can take effect while
            // the gopher is underground.
            mode_underground_teleport.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerableignoreeverything", true);
            // This is the only mode with X following and a nonzero XSpeed: XSpeed is 500 and
            // XSpeedMax caps it at 3. These three fields together define how fast the gopher
            // chases the player along X during the teleport.
            mode_underground_teleport.XFollowRad = true;
            mode_underground_teleport.XReverseAtEdge = false;
            mode_underground_teleport.XReverseAtScreenEdge = false;
            mode_underground_teleport.XReverseOnCollision = false;
            mode_underground_teleport.XReverseOnDamage = false;
            mode_underground_teleport.XReverseOnHitRad = false;
            mode_underground_teleport.XSinPeriod = 0;
            mode_underground_teleport.XSinRadius = 0;
            mode_underground_teleport.XSpeed = 500;
            mode_underground_teleport.XSpeedMax = 3;
            mode_underground_teleport.YFollowRad = false;
            mode_underground_teleport.YReverseAtEdge = false;
            mode_underground_teleport.YReverseAtScreenEdge = false;
            mode_underground_teleport.YReverseOnCollision = false;
            mode_underground_teleport.YReverseOnDamage = false;
            mode_underground_teleport.YReverseOnHitRad = false;
            mode_underground_teleport.YSinPeriod = 0;
            mode_underground_teleport.YSinRadius = 0;
            mode_underground_teleport.YSpeed = 0;
            mode_underground_teleport.YSpeedMax = 0;
            mode_underground_teleport.AlwaysFaceRight = false;
            mode_underground_teleport.IsLightSource = false;
            enemy.Counters.Add("modeunderground_teleportcount", 0);
            enemy.Modes.Add(mode_underground_teleport);
            #endregion
            #region Mode evilRise
            // evilRise is the step after undergroundWait. It plays the bite animation once and
            // then returns to Duck on its timer.
            EnemyMode mode_evilRise = new EnemyMode();
            mode_evilRise.ActAsCollisionTile = false;
            // A timer of 1000 leads back to Duck. This is evilRise's only exit apart from the
            // damage trigger.
            mode_evilRise.AfterXMilliseconds ="Duck";
            mode_evilRise.AfterXMillisecondsValue = 1000;
            mode_evilRise.AlwaysFaceLeft = false;
            mode_evilRise.AlwaysFaceRad = false;
            // evilRise reuses the "bite" animation without looping, but its OnAnimationEnded is
            // "none". Only the 1000 timer moves it on, so it can hold the animation's final frame
            // until then.
            mode_evilRise.AnimationName ="bite";
            mode_evilRise.HasGravity = true;
            mode_evilRise.ID ="evilRise";
            mode_evilRise.IgnoreWorldCollisions = false;
            mode_evilRise.JumpForce = 0;
            mode_evilRise.JumpInterval = 0;
            mode_evilRise.JumpTime = 0;
            mode_evilRise.LoopAnimation = false;
            mode_evilRise.MoveToDoneMode ="none";
            mode_evilRise.MoveToMilliseconds = 1000;
            mode_evilRise.MoveToX = -1;
            mode_evilRise.MoveToY = -1;
            mode_evilRise.OnAnimationEnded ="none";
            mode_evilRise.OnCollisionBottom ="none";
            mode_evilRise.OnCollisionLeft ="none";
            mode_evilRise.OnCollisionRight ="none";
            mode_evilRise.OnCollisionTop ="none";
            mode_evilRise.OnCondition ="none";
            mode_evilRise.OnConditionCounter ="none";
            mode_evilRise.OnConditionOperator ="none";
            mode_evilRise.OnConditionValue = 0;
            mode_evilRise.OnDamaged ="dead";
            mode_evilRise.OnHitByRad ="";
            mode_evilRise.OnHitPointPercent ="none";
            mode_evilRise.OnHitPointPercentValue = 0;
            mode_evilRise.OnHitRad ="none";
            mode_evilRise.OnXPixelsAwayRad ="none";
            mode_evilRise.OnXPixelsAwayRadBack = true;
            mode_evilRise.OnXPixelsAwayRadFront = true;
            mode_evilRise.OnXPixelsAwayRadValue = 0;
            mode_evilRise.OnXPixelsFromRad ="none";
            mode_evilRise.OnXPixelsFromRadBack = true;
            mode_evilRise.OnXPixelsFromRadFront = true;
            mode_evilRise.OnXPixelsFromRadValue = 0;
            mode_evilRise.OnYPixelsAwayRad ="none";
            mode_evilRise.OnYPixelsAwayRadAbove = true;
            mode_evilRise.OnYPixelsAwayRadBelow = true;
            mode_evilRise.OnYPixelsAwayRadValue = 0;
            mode_evilRise.OnYPixelsFromRad ="none";
            mode_evilRise.OnYPixelsFromRadAbove = true;
            mode_evilRise.OnYPixelsFromRadBelow = true;
            mode_evilRise.OnYPixelsFromRadValue = 0;
            mode_evilRise.SpawnAfterXMilliseconds ="none";
            mode_evilRise.SpawnAfterXMillisecondsDirection ="none";
            mode_evilRise.SpawnAfterXMillisecondsOffsetX = 0;
            mode_evilRise.SpawnAfterXMillisecondsOffsetY = 0;
            mode_evilRise.SpawnAfterXMillisecondsSound ="none";
            mode_evilRise.SpawnAfterXMillisecondsValue = 2500;
            mode_evilRise.SpawnAfterXMillisecondsX = -1;
            mode_evilRise.SpawnAfterXMillisecondsY = -1;
            mode_evilRise.TurnAwayFromRad = false;
            mode_evilRise.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            mode_evilRise.XFollowRad = false;
            mode_evilRise.XReverseAtEdge = false;
            mode_evilRise.XReverseAtScreenEdge = false;
            mode_evilRise.XReverseOnCollision = false;
            mode_evilRise.XReverseOnDamage = false;
            mode_evilRise.XReverseOnHitRad = false;
            mode_evilRise.XSinPeriod = 0;
            mode_evilRise.XSinRadius = 0;
            mode_evilRise.XSpeed = 0;
            mode_evilRise.XSpeedMax = 0;
            mode_evilRise.YFollowRad = false;
            mode_evilRise.YReverseAtEdge = false;
            mode_evilRise.YReverseAtScreenEdge = false;
            mode_evilRise.YReverseOnCollision = false;
            mode_evilRise.YReverseOnDamage = false;
            mode_evilRise.YReverseOnHitRad = false;
            mode_evilRise.YSinPeriod = 0;
            mode_evilRise.YSinRadius = 0;
            mode_evilRise.YSpeed = 0;
            mode_evilRise.YSpeedMax = 0;
            mode_evilRise.AlwaysFaceRight = false;
            mode_evilRise.IsLightSource = false;
            enemy.Counters.Add("modeevilrisecount", 0);
            enemy.Modes.Add(mode_evilRise);
            #endregion
            #region Mode bite
            // bite is reached only from idle. Two triggers both name Duck, so bite can end either
            // when its animation finishes or when its 2000 timer runs out.
            EnemyMode mode_bite = new EnemyMode();
            mode_bite.ActAsCollisionTile = false;
            // The timer targets the same mode as OnAnimationEnded below. The 2000 value therefore
            // acts as an upper bound if the non-looping bite animation runs longer, and whichever
            // trigger fires first sends the gopher to Duck.
            mode_bite.AfterXMilliseconds ="Duck";
            mode_bite.AfterXMillisecondsValue = 2000;
            mode_bite.AlwaysFaceLeft = false;
            mode_bite.AlwaysFaceRad = false;
            mode_bite.AnimationName ="bite";
            mode_bite.HasGravity = true;
            mode_bite.ID ="bite";
            mode_bite.IgnoreWorldCollisions = false;
            mode_bite.JumpForce = 0;
            mode_bite.JumpInterval = 0;
            mode_bite.JumpTime = 0;
            mode_bite.LoopAnimation = false;
            mode_bite.MoveToDoneMode ="none";
            mode_bite.MoveToMilliseconds = 1000;
            mode_bite.MoveToX = -1;
            mode_bite.MoveToY = -1;
            mode_bite.OnAnimationEnded ="Duck";
            mode_bite.OnCollisionBottom ="none";
            mode_bite.OnCollisionLeft ="none";
            mode_bite.OnCollisionRight ="none";
            mode_bite.OnCollisionTop ="none";
            mode_bite.OnCondition ="none";
            mode_bite.OnConditionCounter ="none";
            mode_bite.OnConditionOperator ="none";
            mode_bite.OnConditionValue = 0;
            mode_bite.OnDamaged ="dead";
            mode_bite.OnHitByRad ="";
            mode_bite.OnHitPointPercent ="none";
            mode_bite.OnHitPointPercentValue = 0;
            mode_bite.OnHitRad ="none";
            mode_bite.OnXPixelsAwayRad ="none";
            mode_bite.OnXPixelsAwayRadBack = true;
            mode_bite.OnXPixelsAwayRadFront = true;
            mode_bite.OnXPixelsAwayRadValue = 0;
            mode_bite.OnXPixelsFromRad ="none";
            mode_bite.OnXPixelsFromRadBack = true;
            mode_bite.OnXPixelsFromRadFront = true;
            mode_bite.OnXPixelsFromRadValue = 0;
            mode_bite.OnYPixelsAwayRad ="none";
            mode_bite.OnYPixelsAwayRadAbove = true;
            mode_bite.OnYPixelsAwayRadBelow = true;
            mode_bite.OnYPixelsAwayRadValue = 0;
            mode_bite.OnYPixelsFromRad ="none";
            mode_bite.OnYPixelsFromRadAbove = true;
            mode_bite.OnYPixelsFromRadBelow = true;
            mode_bite.OnYPixelsFromRadValue = 0;
            mode_bite.SpawnAfterXMilliseconds ="none";
            mode_bite.SpawnAfterXMillisecondsDirection ="none";
            mode_bite.SpawnAfterXMillisecondsOffsetX = 0;
            mode_bite.SpawnAfterXMillisecondsOffsetY = 0;
            mode_bite.SpawnAfterXMillisecondsSound ="none";
            mode_bite.SpawnAfterXMillisecondsValue = 2500;
            mode_bite.SpawnAfterXMillisecondsX = -1;
            mode_bite.SpawnAfterXMillisecondsY = -1;
            mode_bite.TurnAwayFromRad = false;
            mode_bite.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            mode_bite.XFollowRad = false;
            mode_bite.XReverseAtEdge = false;
            mode_bite.XReverseAtScreenEdge = false;
            mode_bite.XReverseOnCollision = false;
            mode_bite.XReverseOnDamage = false;
            mode_bite.XReverseOnHitRad = false;
            mode_bite.XSinPeriod = 0;
            mode_bite.XSinRadius = 0;
            mode_bite.XSpeed = 0;
            mode_bite.XSpeedMax = 0;
            mode_bite.YFollowRad = false;
            mode_bite.YReverseAtEdge = false;
            mode_bite.YReverseAtScreenEdge = false;
            mode_bite.YReverseOnCollision = false;
            mode_bite.YReverseOnDamage = false;
            mode_bite.YReverseOnHitRad = false;
            mode_bite.YSinPeriod = 0;
            mode_bite.YSinRadius = 0;
            mode_bite.YSpeed = 0;
            mode_bite.YSpeedMax = 0;
            mode_bite.AlwaysFaceRight = false;
            mode_bite.IsLightSource = false;
            enemy.Counters.Add("modebitecount", 0);
            enemy.Modes.Add(mode_bite);
            #endregion
            #region Mode dead
            // dead is the target of every damage trigger in this file. It stays vulnerable and
            // uses evil_idle, then spawns an entity and hands off to happyMode after short timers.
            EnemyMode mode_dead = new EnemyMode();
            mode_dead.ActAsCollisionTile = false;
            // With a value of 50, dead is brief: it moves on to happyMode, whose own settings
            // allow no further transitions.
            mode_dead.AfterXMilliseconds ="happyMode";
            mode_dead.AfterXMillisecondsValue = 50;
            mode_dead.AlwaysFaceLeft = false;
            mode_dead.AlwaysFaceRad = false;
            mode_dead.AnimationName ="evil_idle";
            mode_dead.HasGravity = true;
            mode_dead.ID ="dead";
            mode_dead.IgnoreWorldCollisions = false;
            mode_dead.JumpForce = 0;
            mode_dead.JumpInterval = 0;
            mode_dead.JumpTime = 0;
            mode_dead.LoopAnimation = true;
            mode_dead.MoveToDoneMode ="none";
            mode_dead.MoveToMilliseconds = 1000;
            mode_dead.MoveToX = -1;
            mode_dead.MoveToY = -1;
            mode_dead.OnAnimationEnded ="none";
            mode_dead.OnCollisionBottom ="none";
            mode_dead.OnCollisionLeft ="none";
            mode_dead.OnCollisionRight ="none";
            mode_dead.OnCollisionTop ="none";
            mode_dead.OnCondition ="none";
            mode_dead.OnConditionCounter ="none";
            mode_dead.OnConditionOperator ="none";
            mode_dead.OnConditionValue = 0;
            // OnDamaged is "none" here, so damage taken while dead does not re-enter dead and
            // restart its 50 timer.
            mode_dead.OnDamaged ="none";
            mode_dead.OnHitByRad ="";
            mode_dead.OnHitPointPercent ="none";
            mode_dead.OnHitPointPercentValue = 0;
            mode_dead.OnHitRad ="none";
            mode_dead.OnXPixelsAwayRad ="none";
            mode_dead.OnXPixelsAwayRadBack = true;
            mode_dead.OnXPixelsAwayRadFront = true;
            mode_dead.OnXPixelsAwayRadValue = 0;
            mode_dead.OnXPixelsFromRad ="none";
            mode_dead.OnXPixelsFromRadBack = true;
            mode_dead.OnXPixelsFromRadFront = true;
            mode_dead.OnXPixelsFromRadValue = 0;
            mode_dead.OnYPixelsAwayRad ="none";
            mode_dead.OnYPixelsAwayRadAbove = true;
            mode_dead.OnYPixelsAwayRadBelow = true;
            mode_dead.OnYPixelsAwayRadValue = 0;
            mode_dead.OnYPixelsFromRad ="none";
            mode_dead.OnYPixelsFromRadAbove = true;
            mode_dead.OnYPixelsFromRadBelow = true;
            mode_dead.OnYPixelsFromRadValue = 0;
            // The spawn fires on the 35 timer, with the "jetpack" sound, facing "same" and at zero
            // offsets. That is 15 before the 50 switch to happyMode, so the spawn happens while
            // the gopher is still in dead, provided both timers count from entering the mode. The
            // target string must be kept exactly as written.
            mode_dead.SpawnAfterXMilliseconds ="enemies:2002";
            mode_dead.SpawnAfterXMillisecondsDirection ="same";
            mode_dead.SpawnAfterXMillisecondsOffsetX = 0;
            mode_dead.SpawnAfterXMillisecondsOffsetY = 0;
            mode_dead.SpawnAfterXMillisecondsSound ="jetpack";
            mode_dead.SpawnAfterXMillisecondsValue = 35;
            mode_dead.SpawnAfterXMillisecondsX = -1;
            mode_dead.SpawnAfterXMillisecondsY = -1;
            mode_dead.TurnAwayFromRad = false;
            mode_dead.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            mode_dead.XFollowRad = false;
            mode_dead.XReverseAtEdge = false;
            mode_dead.XReverseAtScreenEdge = false;
            mode_dead.XReverseOnCollision = false;
            mode_dead.XReverseOnDamage = false;
            mode_dead.XReverseOnHitRad = false;
            mode_dead.XSinPeriod = 0;
            mode_dead.XSinRadius = 0;
            mode_dead.XSpeed = 0;
            mode_dead.XSpeedMax = 0;
            mode_dead.YFollowRad = false;
            mode_dead.YReverseAtEdge = false;
            mode_dead.YReverseAtScreenEdge = false;
            mode_dead.YReverseOnCollision = false;
            mode_dead.YReverseOnDamage = false;
            mode_dead.YReverseOnHitRad = false;
            mode_dead.YSinPeriod = 0;
            mode_dead.YSinRadius = 0;
            mode_dead.YSpeed = 0;
            mode_dead.YSpeedMax = 0;
            mode_dead.AlwaysFaceRight = false;
            mode_dead.IsLightSource = false;
            enemy.Counters.Add("modedeadcount", 0);
            enemy.Modes.Add(mode_dead);
            #endregion
            #region Mode undergroundWait
            // undergroundWait holds the gopher in place underground for 1000, facing the player
            // and invulnerable, before it rises again through evilRise.
            EnemyMode mode_undergroundWait = new EnemyMode();
            mode_undergroundWait.ActAsCollisionTile = false;
            // The only exit is this 1000 timer to evilRise. Its proximity trigger is "none", so
            // the 110 value set below does not add a second exit.
            mode_undergroundWait.AfterXMilliseconds ="evilRise";
            mode_undergroundWait.AfterXMillisecondsValue = 1000;
            mode_undergroundWait.AlwaysFaceLeft = false;
            mode_undergroundWait.AlwaysFaceRad = true;
            mode_undergroundWait.AnimationName ="underground";
            mode_undergroundWait.HasGravity = true;
            mode_undergroundWait.ID ="undergroundWait";
            mode_undergroundWait.IgnoreWorldCollisions = false;
            mode_undergroundWait.JumpForce = 0;
            mode_undergroundWait.JumpInterval = 0;
            mode_undergroundWait.JumpTime = 0;
            mode_undergroundWait.LoopAnimation = true;
            mode_undergroundWait.MoveToDoneMode ="none";
            mode_undergroundWait.MoveToMilliseconds = 1000;
            mode_undergroundWait.MoveToX = -1;
            mode_undergroundWait.MoveToY = -1;
            mode_undergroundWait.OnAnimationEnded ="none";
            mode_undergroundWait.OnCollisionBottom ="none";
            mode_undergroundWait.OnCollisionLeft ="none";
            mode_undergroundWait.OnCollisionRight ="none";
            mode_undergroundWait.OnCollisionTop ="none";
            mode_undergroundWait.OnCondition ="none";
            mode_undergroundWait.OnConditionCounter ="none";
            mode_undergroundWait.OnConditionOperator ="none";
            mode_undergroundWait.OnConditionValue = 0;
            // OnDamaged is "none" and the mode is invulnerable, so this mode has no damage path to
            // dead. It differs from underground_teleport, which still names "dead".
            mode_undergroundWait.OnDamaged ="none";
            mode_undergroundWait.OnHitByRad ="";
            mode_undergroundWait.OnHitPointPercent ="none";
            mode_undergroundWait.OnHitPointPercentValue = 0;
            mode_undergroundWait.OnHitRad ="none";
            mode_undergroundWait.OnXPixelsAwayRad ="none";
            mode_undergroundWait.OnXPixelsAwayRadBack = true;
            mode_undergroundWait.OnXPixelsAwayRadFront = true;
            mode_undergroundWait.OnXPixelsAwayRadValue = 0;
            mode_undergroundWait.OnXPixelsFromRad ="none";
            mode_undergroundWait.OnXPixelsFromRadBack = true;
            mode_undergroundWait.OnXPixelsFromRadFront = true;
            mode_undergroundWait.OnXPixelsFromRadValue = 110;
            mode_undergroundWait.OnYPixelsAwayRad ="none";
            mode_undergroundWait.OnYPixelsAwayRadAbove = true;
            mode_undergroundWait.OnYPixelsAwayRadBelow = true;
            mode_undergroundWait.OnYPixelsAwayRadValue = 0;
            mode_undergroundWait.OnYPixelsFromRad ="none";
            mode_undergroundWait.OnYPixelsFromRadAbove = true;
            mode_undergroundWait.OnYPixelsFromRadBelow = true;
            mode_undergroundWait.OnYPixelsFromRadValue = 0;
            mode_undergroundWait.SpawnAfterXMilliseconds ="none";
            mode_undergroundWait.SpawnAfterXMillisecondsDirection ="none";
            mode_undergroundWait.SpawnAfterXMillisecondsOffsetX = 0;
            mode_undergroundWait.SpawnAfterXMillisecondsOffsetY = 0;
            mode_undergroundWait.SpawnAfterXMillisecondsSound ="none";
            mode_undergroundWait.SpawnAfterXMillisecondsValue = 2500;
            mode_undergroundWait.SpawnAfterXMillisecondsX = -1;
            mode_undergroundWait.SpawnAfterXMillisecondsY = -1;
            mode_undergroundWait.TurnAwayFromRad = false;
            mode_undergroundWait.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerableignoreeverything", true);
            mode_undergroundWait.XFollowRad = false;
            mode_undergroundWait.XReverseAtEdge = false;
            mode_undergroundWait.XReverseAtScreenEdge = false;
            mode_undergroundWait.XReverseOnCollision = false;
            mode_undergroundWait.XReverseOnDamage = false;
            mode_undergroundWait.XReverseOnHitRad = false;
            mode_undergroundWait.XSinPeriod = 0;
            mode_undergroundWait.XSinRadius = 0;
            mode_undergroundWait.XSpeed = 0;
            mode_undergroundWait.XSpeedMax = 0.001f;
            mode_undergroundWait.YFollowRad = false;
            mode_undergroundWait.YReverseAtEdge = false;
            mode_undergroundWait.YReverseAtScreenEdge = false;
            mode_undergroundWait.YReverseOnCollision = false;
            mode_undergroundWait.YReverseOnDamage = false;
            mode_undergroundWait.YReverseOnHitRad = false;
            mode_undergroundWait.YSinPeriod = 0;
            mode_undergroundWait.YSinRadius = 0;
            mode_undergroundWait.YSpeed = 0;
            mode_undergroundWait.YSpeedMax = 0;
            mode_undergroundWait.AlwaysFaceRight = false;
            mode_undergroundWait.IsLightSource = false;
            enemy.Counters.Add("modeundergroundwaitcount", 0);
            enemy.Modes.Add(mode_undergroundWait);
            #endregion
            #region Mode happyMode
            // happyMode is reached only from dead. It plays the "idle" animation, faces the player
            // and is invulnerable.
            EnemyMode mode_happyMode = new EnemyMode();
            mode_happyMode.ActAsCollisionTile = false;
            // No field in happyMode names another mode ID: the timer, animation-end, collision,
            // condition, damage and distance triggers are all "none". Once entered, happyMode is
            // the end of the chain as configured in this file.
            mode_happyMode.AfterXMilliseconds ="none";
            mode_happyMode.AfterXMillisecondsValue = 1;
            mode_happyMode.AlwaysFaceLeft = false;
            mode_happyMode.AlwaysFaceRad = true;
            // This uses "idle", not the "evil_idle" animation used by the idle and dead modes.
            // That is the only visual difference from those two modes that this file sets.
            mode_happyMode.AnimationName ="idle";
            mode_happyMode.HasGravity = true;
            mode_happyMode.ID ="happyMode";
            mode_happyMode.IgnoreWorldCollisions = false;
            mode_happyMode.JumpForce = 0;
            mode_happyMode.JumpInterval = 0;
            mode_happyMode.JumpTime = 0;
            mode_happyMode.LoopAnimation = true;
            mode_happyMode.MoveToDoneMode ="none";
            mode_happyMode.MoveToMilliseconds = 1000;
            mode_happyMode.MoveToX = -1;
            mode_happyMode.MoveToY = -1;
            mode_happyMode.OnAnimationEnded ="none";
            mode_happyMode.OnCollisionBottom ="none";
            mode_happyMode.OnCollisionLeft ="none";
            mode_happyMode.OnCollisionRight ="none";
            mode_happyMode.OnCollisionTop ="none";
            mode_happyMode.OnCondition ="none";
            mode_happyMode.OnConditionCounter ="none";
            mode_happyMode.OnConditionOperator ="none";
            mode_happyMode.OnConditionValue = 0;
            mode_happyMode.OnDamaged ="none";
            mode_happyMode.OnHitByRad ="";
            mode_happyMode.OnHitPointPercent ="none";
            mode_happyMode.OnHitPointPercentValue = 0;
            mode_happyMode.OnHitRad ="none";
            mode_happyMode.OnXPixelsAwayRad ="none";
            mode_happyMode.OnXPixelsAwayRadBack = true;
            mode_happyMode.OnXPixelsAwayRadFront = true;
            mode_happyMode.OnXPixelsAwayRadValue = 0;
            mode_happyMode.OnXPixelsFromRad ="none";
            mode_happyMode.OnXPixelsFromRadBack = true;
            mode_happyMode.OnXPixelsFromRadFront = true;
            mode_happyMode.OnXPixelsFromRadValue = 0;
            mode_happyMode.OnYPixelsAwayRad ="none";
            mode_happyMode.OnYPixelsAwayRadAbove = true;
            mode_happyMode.OnYPixelsAwayRadBelow = true;
            mode_happyMode.OnYPixelsAwayRadValue = 0;
            mode_happyMode.OnYPixelsFromRad ="none";
            mode_happyMode.OnYPixelsFromRadAbove = true;
            mode_happyMode.OnYPixelsFromRadBelow = true;
            mode_happyMode.OnYPixelsFromRadValue = 0;
            mode_happyMode.SpawnAfterXMilliseconds ="none";
            mode_happyMode.SpawnAfterXMillisecondsDirection ="none";
            mode_happyMode.SpawnAfterXMillisecondsOffsetX = 0;
            mode_happyMode.SpawnAfterXMillisecondsOffsetY = 0;
            mode_happyMode.SpawnAfterXMillisecondsSound ="none";
            mode_happyMode.SpawnAfterXMillisecondsValue = 2500;
            mode_happyMode.SpawnAfterXMillisecondsX = -1;
            mode_happyMode.SpawnAfterXMillisecondsY = -1;
            mode_happyMode.TurnAwayFromRad = false;
            // Invulnerable here, unlike dead before it, so happyMode is set to ignore further
            // hits.
            mode_happyMode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerableignoreeverything", true);
            mode_happyMode.XFollowRad = false;
            mode_happyMode.XReverseAtEdge = false;
            mode_happyMode.XReverseAtScreenEdge = false;
            mode_happyMode.XReverseOnCollision = false;
            mode_happyMode.XReverseOnDamage = false;
            mode_happyMode.XReverseOnHitRad = false;
            mode_happyMode.XSinPeriod = 0;
            mode_happyMode.XSinRadius = 0;
            mode_happyMode.XSpeed = 0;
            mode_happyMode.XSpeedMax = 0;
            mode_happyMode.YFollowRad = false;
            mode_happyMode.YReverseAtEdge = false;
            mode_happyMode.YReverseAtScreenEdge = false;
            mode_happyMode.YReverseOnCollision = false;
            mode_happyMode.YReverseOnDamage = false;
            mode_happyMode.YReverseOnHitRad = false;
            mode_happyMode.YSinPeriod = 0;
            mode_happyMode.YSinRadius = 0;
            mode_happyMode.YSpeed = 0;
            mode_happyMode.YSpeedMax = 0;
            mode_happyMode.AlwaysFaceRight = false;
            mode_happyMode.IsLightSource = false;
            enemy.Counters.Add("modehappymodecount", 0);
            enemy.Modes.Add(mode_happyMode);
            #endregion
            // The returned Enemy carries all eight modes and twelve counters. Because this method
            // sets no current mode itself, which mode runs first is up to the code that uses
            // Modes.
            return enemy;
        }
        #endregion
    }
}
