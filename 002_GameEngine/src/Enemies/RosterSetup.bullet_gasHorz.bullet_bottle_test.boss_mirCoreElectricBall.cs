/*
 * Builds three enemy definitions as new Enemy objects, one per call: Getbullet_gasHorz,
 * Getbullet_bottle_test and Getboss_mirCoreElectricBall. Each factory uses the GraphicsDevice only
 * to load a sprite sheet from an animation XML. It then sets enemy-wide stats and adds four base
 * counters. Last, it adds a list of EnemyMode entries whose string fields can name other modes by
 * their ID, and each mode also adds a counter whose key is built from that ID. The methods keep no
 * fields of their own, so the only link between modes is the matching ID strings.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
        /// <summary>
        /// Returns a three-mode enemy built in this order: base setup, then modes "idle", "dead"
        /// and "sustain" appended at indexes 0, 1 and 2. The only cross-references are strings:
        /// mode0.OnAnimationEnded names "sustain" and mode2.AfterXMilliseconds names "dead".
        /// Renaming any mode ID means updating every string that repeats it, because nothing checks
        /// these links when the object is built.
        /// </summary>
        public static Enemy Getbullet_gasHorz(GraphicsDevice graphics)
        {
            Enemy enemy = new Enemy();
            
            // The same relative XML path feeds both the sprite sheet loader and the
            // AnimationHelper, so the two must be changed together. The doubled backslash is a C#
            // escape, and the runtime string holds a single backslash separator.
            enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\bullet_gas.xml");
            enemy.animationHelper = new AnimationHelper("animations\\bullet_gas.xml", String.Empty);


            // This is the only enemy in the file with explicit override dimensions, 200 by 100.
            // The other two factories pass -1 for both width and height.
            enemy.OverrideWidth = 200;
            enemy.OverrideHeight = 100;
            enemy.OffsetX = 0;
            enemy.OffsetY = 0;

            // Both collision flags are off here. The bottle sets DestroyOnCollion to true, and the
            // electric ball sets DieOnCollisionWithRad to true. Each factory picks a different
            // combination, so copy these two lines deliberately when you clone a definition.
            enemy.DestroyOnCollion = false;
            enemy.DieOnCollisionWithRad = false;

            // With DamagePoints 0 and all four TouchDamage flags false, the only nonzero damage
            // value on this enemy is DrainDamage 1 with DrainDamageInterval 200. The bottle takes
            // the opposite setup: DamagePoints 1, all four touch flags on, and DrainDamage 0 with
            // interval 1000.
            enemy.MaxHitPoints = 1;
            enemy.ShakeScreenOnDeath = false;
            enemy.DamagePoints = 0;
            enemy.TouchDamageTop = false;
            enemy.TouchDamageBottom = false;
            enemy.TouchDamageFront = false;
            enemy.TouchDamageBack = false;
            // Enum.Parse with ignoreCase true accepts "None" in any letter case. A string that
            // names no ScrapType member throws ArgumentException while this factory runs, so a
            // typo shows up when the enemy is created, not at compile time.
            enemy.scrapType = (global::GameEngine.Enemies.Scrap.ScrapType)Enum.Parse(typeof(global::GameEngine.Enemies.Scrap.ScrapType), "None", true);
            enemy.DrainDamage = 1;
            enemy.DrainDamageInterval = 200;
            enemy.CanMoveRad = false;
            enemy.IsBoss = false;
            enemy.Name = "";
            enemy.HasGravity = false;
            enemy.Mass = 1f;

            enemy.DamageEffect = "None";
            enemy.DamageSound = "None";
            enemy.DeathSound = "None";
            enemy.SpawnOnDeath = "none";
            enemy.SpawnOnDeathDirection = "same";
            enemy.SpawnOnDeathX = -1;
            enemy.SpawnOnDeathY = -1;
            enemy.SpawnOnDeathOffsetX = 0;
            enemy.SpawnOnDeathOffsetY = 0;

            // Assigning a new list here discards any modes the Enemy constructor may have set.
            // Counters, however, is never assigned in this file, so every Add below relies on the
            // constructor having created it.
            enemy.Modes = new List<global::GameEngine.Enemies.EnemyMode>();
            // All three factories register the same four base counters, each starting at 0, before
            // adding any modes. Each mode then adds one more counter of its own.
            enemy.Counters.Add("jumpcount", 0);
            enemy.Counters.Add("hitradcount", 0);
            enemy.Counters.Add("hitbyradcount", 0);
            enemy.Counters.Add("spawnedenemycount", 0);



            // Mode "idle" plays the animation named "spawn" once, since LoopAnimation is false.
            // Its OnAnimationEnded value "sustain" matches mode2's ID. Its AfterXMillisecondsValue
            // of 6500 is paired with the target "none", so no mode is named for that timer.
            EnemyMode mode0 = new EnemyMode();
            
            mode0.ActAsCollisionTile = false;
            mode0.AfterXMilliseconds = "none";
            mode0.AfterXMillisecondsValue = 6500;
            mode0.AlwaysFaceLeft = false;
            mode0.AlwaysFaceRad = false;
            // AnimationName and ID are separate namespaces. The animation names refer to entries
            // in bullet_gas.xml, and the IDs are the strings other modes use to point at this one.
            // For example, this mode has ID "idle" but plays "spawn", while mode2 has ID "sustain"
            // but plays "idle".
            mode0.AnimationName = "spawn";
            mode0.HasGravity = false;
            mode0.ID = "idle";
            mode0.IgnoreWorldCollisions = false;
            mode0.JumpForce = 0f;
            mode0.JumpInterval = 0;
            mode0.JumpTime = 0;
            mode0.LoopAnimation = false;
            mode0.MoveToDoneMode = "none";
            mode0.MoveToMilliseconds = 1000;
            mode0.MoveToX = -1;
            mode0.MoveToY = -1;
            mode0.OnAnimationEnded = "sustain";
            mode0.OnCollisionBottom = "none";
            mode0.OnCollisionLeft = "none";
            mode0.OnCollisionRight = "none";
            mode0.OnCollisionTop = "none";
            mode0.OnCondition = "none";
            mode0.OnConditionCounter = "none";
            mode0.OnConditionOperator = "greater than";
            mode0.OnConditionValue = 0;
            mode0.OnDamaged = "none";
            mode0.OnHitByRad = "";
            mode0.OnHitPointPercent = "none";
            mode0.OnHitPointPercentValue = 0;
            mode0.OnHitRad = "none";
            mode0.OnXPixelsAwayRad = "none";
            mode0.OnXPixelsAwayRadBack = true;
            mode0.OnXPixelsAwayRadFront = true;
            mode0.OnXPixelsAwayRadValue = 0;
            mode0.OnXPixelsFromRad = "none";
            mode0.OnXPixelsFromRadBack = true;
            mode0.OnXPixelsFromRadFront = true;
            mode0.OnXPixelsFromRadValue = 0;
            mode0.OnYPixelsAwayRad = "none";
            mode0.OnYPixelsAwayRadAbove = true;
            mode0.OnYPixelsAwayRadBelow = true;
            mode0.OnYPixelsAwayRadValue = 0;
            mode0.OnYPixelsFromRad = "none";
            mode0.OnYPixelsFromRadAbove = true;
            mode0.OnYPixelsFromRadBelow = true;
            mode0.OnYPixelsFromRadValue = 0;
            mode0.SpawnAfterXMilliseconds = "none";
            mode0.SpawnAfterXMillisecondsDirection = "same";
            mode0.SpawnAfterXMillisecondsOffsetX = 0;
            mode0.SpawnAfterXMillisecondsOffsetY = 0;
            mode0.SpawnAfterXMillisecondsSound = "None";
            mode0.SpawnAfterXMillisecondsValue = 0;
            mode0.SpawnAfterXMillisecondsX = -1;
            mode0.SpawnAfterXMillisecondsY = -1;
            mode0.TurnAwayFromRad = false;
            // All three gas modes parse the same "invulnerablenocollision" value. An unknown name
            // would throw ArgumentException here, just as with the scrap type above.
            mode0.Vulnerability = (global::GameEngine.Enemies.EnemyVulnerability)Enum.Parse(typeof(global::GameEngine.Enemies.EnemyVulnerability), "invulnerablenocollision", true);
            mode0.XFollowRad = false;
            mode0.XReverseAtEdge = false;
            mode0.XReverseAtScreenEdge = false;
            mode0.XReverseOnCollision = false;
            mode0.XReverseOnDamage = false;
            mode0.XReverseOnHitRad = false;
            mode0.XSinPeriod = 0f;
            mode0.XSinRadius = 0f;
            // mode2 repeats XSpeed 1.5, YSinPeriod 400 and YSinRadius 0.2, with zero X sine and
            // zero YSpeed. Moving from "idle" to "sustain" therefore changes the animation and
            // triggers but not these movement values. Edit both modes together to keep the motion
            // continuous.
            mode0.XSpeed = 1.5f;
            mode0.XSpeedMax = 0f;
            mode0.YFollowRad = false;
            mode0.YReverseAtEdge = false;
            mode0.YReverseAtScreenEdge = false;
            mode0.YReverseOnCollision = false;
            mode0.YReverseOnDamage = false;
            mode0.YReverseOnHitRad = false;
            mode0.YSinPeriod = 400f;
            mode0.YSinRadius = 0.2f;
            mode0.YSpeed = 0f;
            mode0.YSpeedMax = 0f;
            mode0.AlwaysFaceRight = false;
            mode0.IsLightSource = false;
            // Each mode's counter key is "mode" + ID + "count". For example, ID "idle" gives
            // "modeidlecount" and ID "sustain" gives "modesustaincount". A new mode should add its
            // key the same way, right before it is appended to Modes.
            enemy.Counters.Add("modeidlecount", 0);
            enemy.Modes.Add(mode0);
            

            // Mode "dead" loops its "dead" animation, and none of its trigger fields
            // (AfterXMilliseconds, OnAnimationEnded, OnCondition, MoveToDoneMode and the rest)
            // names another mode ID. No string in this mode leads anywhere else.
            EnemyMode mode1 = new EnemyMode();
            
            mode1.ActAsCollisionTile = false;
            mode1.AfterXMilliseconds = "none";
            mode1.AfterXMillisecondsValue = 1000;
            mode1.AlwaysFaceLeft = false;
            mode1.AlwaysFaceRad = false;
            mode1.AnimationName = "dead";
            mode1.HasGravity = false;
            mode1.ID = "dead";
            mode1.IgnoreWorldCollisions = false;
            mode1.JumpForce = 0f;
            mode1.JumpInterval = 0;
            mode1.JumpTime = 0;
            mode1.LoopAnimation = true;
            mode1.MoveToDoneMode = "none";
            mode1.MoveToMilliseconds = 1000;
            mode1.MoveToX = -1;
            mode1.MoveToY = -1;
            mode1.OnAnimationEnded = "none";
            mode1.OnCollisionBottom = "none";
            mode1.OnCollisionLeft = "none";
            mode1.OnCollisionRight = "none";
            mode1.OnCollisionTop = "none";
            mode1.OnCondition = "none";
            mode1.OnConditionCounter = "none";
            mode1.OnConditionOperator = "none";
            mode1.OnConditionValue = 0;
            mode1.OnDamaged = "none";
            mode1.OnHitByRad = "";
            mode1.OnHitPointPercent = "none";
            mode1.OnHitPointPercentValue = 0;
            mode1.OnHitRad = "none";
            mode1.OnXPixelsAwayRad = "none";
            mode1.OnXPixelsAwayRadBack = true;
            mode1.OnXPixelsAwayRadFront = true;
            mode1.OnXPixelsAwayRadValue = 0;
            mode1.OnXPixelsFromRad = "none";
            mode1.OnXPixelsFromRadBack = true;
            mode1.OnXPixelsFromRadFront = true;
            mode1.OnXPixelsFromRadValue = 0;
            mode1.OnYPixelsAwayRad = "none";
            mode1.OnYPixelsAwayRadAbove = true;
            mode1.OnYPixelsAwayRadBelow = true;
            mode1.OnYPixelsAwayRadValue = 0;
            mode1.OnYPixelsFromRad = "none";
            mode1.OnYPixelsFromRadAbove = true;
            mode1.OnYPixelsFromRadBelow = true;
            mode1.OnYPixelsFromRadValue = 0;
            mode1.SpawnAfterXMilliseconds = "none";
            mode1.SpawnAfterXMillisecondsDirection = "none";
            mode1.SpawnAfterXMillisecondsOffsetX = 0;
            mode1.SpawnAfterXMillisecondsOffsetY = 0;
            mode1.SpawnAfterXMillisecondsSound = "none";
            mode1.SpawnAfterXMillisecondsValue = 0;
            mode1.SpawnAfterXMillisecondsX = -1;
            mode1.SpawnAfterXMillisecondsY = -1;
            mode1.TurnAwayFromRad = false;
            mode1.Vulnerability = (global::GameEngine.Enemies.EnemyVulnerability)Enum.Parse(typeof(global::GameEngine.Enemies.EnemyVulnerability), "invulnerablenocollision", true);
            mode1.XFollowRad = false;
            mode1.XReverseAtEdge = false;
            mode1.XReverseAtScreenEdge = false;
            mode1.XReverseOnCollision = false;
            mode1.XReverseOnDamage = false;
            mode1.XReverseOnHitRad = false;
            mode1.XSinPeriod = 0f;
            mode1.XSinRadius = 0f;
            mode1.XSpeed = 0f;
            mode1.XSpeedMax = 0f;
            mode1.YFollowRad = false;
            mode1.YReverseAtEdge = false;
            mode1.YReverseAtScreenEdge = false;
            mode1.YReverseOnCollision = false;
            mode1.YReverseOnDamage = false;
            mode1.YReverseOnHitRad = false;
            mode1.YSinPeriod = 0f;
            mode1.YSinRadius = 0f;
            mode1.YSpeed = 0f;
            mode1.YSpeedMax = 0f;
            mode1.AlwaysFaceRight = false;
            mode1.IsLightSource = false;
            enemy.Counters.Add("modedeadcount", 0);
            enemy.Modes.Add(mode1);
            

            EnemyMode mode2 = new EnemyMode();
            
            mode2.ActAsCollisionTile = false;
            // AfterXMilliseconds "dead" matches mode1's ID, and its value is 6500. Tracing the
            // string links for this enemy: "idle" plays "spawn" once, its OnAnimationEnded names
            // "sustain", and "sustain" names "dead" in its timed field. "dead" names nothing
            // further.
            mode2.AfterXMilliseconds = "dead";
            mode2.AfterXMillisecondsValue = 6500;
            mode2.AlwaysFaceLeft = false;
            mode2.AlwaysFaceRad = false;
            // This mode plays the XML animation called "idle" in a loop, while the mode whose ID
            // is "idle" plays "spawn". Keep this in mind when searching for either name.
            mode2.AnimationName = "idle";
            mode2.HasGravity = false;
            mode2.ID = "sustain";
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
            mode2.OnCollisionBottom = "none";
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
            mode2.SpawnAfterXMillisecondsValue = 0;
            mode2.SpawnAfterXMillisecondsX = -1;
            mode2.SpawnAfterXMillisecondsY = -1;
            mode2.TurnAwayFromRad = false;
            mode2.Vulnerability = (global::GameEngine.Enemies.EnemyVulnerability)Enum.Parse(typeof(global::GameEngine.Enemies.EnemyVulnerability), "invulnerablenocollision", true);
            mode2.XFollowRad = false;
            mode2.XReverseAtEdge = false;
            mode2.XReverseAtScreenEdge = false;
            mode2.XReverseOnCollision = false;
            mode2.XReverseOnDamage = false;
            mode2.XReverseOnHitRad = false;
            mode2.XSinPeriod = 0f;
            mode2.XSinRadius = 0f;
            mode2.XSpeed = 1.5f;
            mode2.XSpeedMax = 0f;
            mode2.YFollowRad = false;
            mode2.YReverseAtEdge = false;
            mode2.YReverseAtScreenEdge = false;
            mode2.YReverseOnCollision = false;
            mode2.YReverseOnDamage = false;
            mode2.YReverseOnHitRad = false;
            mode2.YSinPeriod = 400f;
            mode2.YSinRadius = 0.2f;
            mode2.YSpeed = 0f;
            mode2.YSpeedMax = 0f;
            mode2.AlwaysFaceRight = false;
            mode2.IsLightSource = false;
            enemy.Counters.Add("modesustaincount", 0);
            enemy.Modes.Add(mode2);
            
            return enemy;
        }
        

        /// <summary>
        /// Returns a one-mode enemy that loads bullet_bottle.xml. Its single mode, ID "idle", names
        /// no other mode in any trigger field, so this enemy has no string links between modes at
        /// all.
        /// </summary>
        public static Enemy Getbullet_bottle_test(GraphicsDevice graphics)
        {
            Enemy enemy = new Enemy();
            
            enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\bullet_bottle.xml");
            enemy.animationHelper = new AnimationHelper("animations\\bullet_bottle.xml", String.Empty);


            // Width and height of -1 here match the electric ball. Only the gas factory supplies
            // explicit sizes.
            enemy.OverrideWidth = -1;
            enemy.OverrideHeight = -1;
            enemy.OffsetX = 0;
            enemy.OffsetY = 0;

            // DestroyOnCollion is true here, while the gas and electric ball set it false.
            // DieOnCollisionWithRad stays false, unlike the electric ball.
            enemy.DestroyOnCollion = true;
            enemy.DieOnCollisionWithRad = false;

            enemy.MaxHitPoints = 1;
            enemy.ShakeScreenOnDeath = false;
            // This is a contact-damage setup: DamagePoints 1 with all four TouchDamage sides
            // enabled and no drain. MaxHitPoints is 1, matching the gas enemy.
            enemy.DamagePoints = 1;
            enemy.TouchDamageTop = true;
            enemy.TouchDamageBottom = true;
            enemy.TouchDamageFront = true;
            enemy.TouchDamageBack = true;
            enemy.scrapType = (global::GameEngine.Enemies.Scrap.ScrapType)Enum.Parse(typeof(global::GameEngine.Enemies.Scrap.ScrapType), "None", true);
            enemy.DrainDamage = 0;
            enemy.DrainDamageInterval = 1000;
            enemy.CanMoveRad = false;
            enemy.IsBoss = false;
            enemy.Name = "";
            // Gravity is switched on both on the enemy and on its only mode. These are separate
            // fields, so a change to one should be checked against the other. Mass 10 sits between
            // the gas (1) and the electric ball (12).
            enemy.HasGravity = true;
            enemy.Mass = 10f;

            // These effect and sound names are plain strings looked up elsewhere by value. The
            // bottle and the electric ball share "Blood", "damage" and "smallDeath", while the gas
            // uses "None" for all three.
            enemy.DamageEffect = "Blood";
            enemy.DamageSound = "damage";
            enemy.DeathSound = "smallDeath";
            enemy.SpawnOnDeath = "";
            enemy.SpawnOnDeathDirection = "same";
            enemy.SpawnOnDeathX = -1;
            enemy.SpawnOnDeathY = -1;
            enemy.SpawnOnDeathOffsetX = 0;
            enemy.SpawnOnDeathOffsetY = 0;

            enemy.Modes = new List<global::GameEngine.Enemies.EnemyMode>();
            enemy.Counters.Add("jumpcount", 0);
            enemy.Counters.Add("hitradcount", 0);
            enemy.Counters.Add("hitbyradcount", 0);
            enemy.Counters.Add("spawnedenemycount", 0);



            // This is the bottle's only mode. Every trigger string is "none" or empty, and
            // OnConditionOperator "greater than" is paired with OnCondition "none". It is also the
            // only mode in the file with a nonzero JumpForce; all six other modes use 0.
            EnemyMode mode0 = new EnemyMode();
            
            mode0.ActAsCollisionTile = false;
            mode0.AfterXMilliseconds = "none";
            mode0.AfterXMillisecondsValue = 1000;
            mode0.AlwaysFaceLeft = false;
            mode0.AlwaysFaceRad = false;
            mode0.AnimationName = "idle";
            mode0.HasGravity = true;
            mode0.ID = "idle";
            mode0.IgnoreWorldCollisions = false;
            mode0.JumpForce = 20f;
            mode0.JumpInterval = 99999;
            mode0.JumpTime = 0;
            mode0.LoopAnimation = true;
            mode0.MoveToDoneMode = "none";
            mode0.MoveToMilliseconds = 1000;
            mode0.MoveToX = -1;
            mode0.MoveToY = -1;
            mode0.OnAnimationEnded = "none";
            mode0.OnCollisionBottom = "none";
            mode0.OnCollisionLeft = "none";
            mode0.OnCollisionRight = "none";
            mode0.OnCollisionTop = "none";
            mode0.OnCondition = "none";
            mode0.OnConditionCounter = "none";
            mode0.OnConditionOperator = "greater than";
            mode0.OnConditionValue = 0;
            mode0.OnDamaged = "none";
            mode0.OnHitByRad = "";
            mode0.OnHitPointPercent = "none";
            mode0.OnHitPointPercentValue = 0;
            mode0.OnHitRad = "none";
            mode0.OnXPixelsAwayRad = "none";
            // The eight Front/Back and Above/Below direction flags are all false in this mode.
            // Every mode in the other two factories sets them to true, so keep that in mind when
            // copying a mode between enemies.
            mode0.OnXPixelsAwayRadBack = false;
            mode0.OnXPixelsAwayRadFront = false;
            mode0.OnXPixelsAwayRadValue = 0;
            mode0.OnXPixelsFromRad = "none";
            mode0.OnXPixelsFromRadBack = false;
            mode0.OnXPixelsFromRadFront = false;
            mode0.OnXPixelsFromRadValue = 0;
            mode0.OnYPixelsAwayRad = "none";
            mode0.OnYPixelsAwayRadAbove = false;
            mode0.OnYPixelsAwayRadBelow = false;
            mode0.OnYPixelsAwayRadValue = 0;
            mode0.OnYPixelsFromRad = "none";
            mode0.OnYPixelsFromRadAbove = false;
            mode0.OnYPixelsFromRadBelow = false;
            mode0.OnYPixelsFromRadValue = 0;
            mode0.SpawnAfterXMilliseconds = "none";
            mode0.SpawnAfterXMillisecondsDirection = "same";
            mode0.SpawnAfterXMillisecondsOffsetX = 0;
            mode0.SpawnAfterXMillisecondsOffsetY = 0;
            mode0.SpawnAfterXMillisecondsSound = "None";
            mode0.SpawnAfterXMillisecondsValue = 0;
            mode0.SpawnAfterXMillisecondsX = -1;
            mode0.SpawnAfterXMillisecondsY = -1;
            mode0.TurnAwayFromRad = false;
            // "vulnerable" is parsed case-insensitively into EnemyVulnerability. Of the seven
            // modes in this file, three use this value in the electric ball, one here, and the
            // three gas modes use "invulnerablenocollision".
            mode0.Vulnerability = (global::GameEngine.Enemies.EnemyVulnerability)Enum.Parse(typeof(global::GameEngine.Enemies.EnemyVulnerability), "vulnerable", true);
            mode0.XFollowRad = false;
            mode0.XReverseAtEdge = false;
            mode0.XReverseAtScreenEdge = false;
            mode0.XReverseOnCollision = false;
            mode0.XReverseOnDamage = false;
            mode0.XReverseOnHitRad = false;
            mode0.XSinPeriod = -1f;
            mode0.XSinRadius = -1f;
            // Horizontal speed is 20 with no vertical speed and no speed cap. The sine fields
            // above are -1f here, while the other modes that use no sine motion set them to 0f.
            mode0.XSpeed = 20f;
            mode0.XSpeedMax = 0f;
            mode0.YFollowRad = false;
            mode0.YReverseAtEdge = false;
            mode0.YReverseAtScreenEdge = false;
            mode0.YReverseOnCollision = false;
            mode0.YReverseOnDamage = false;
            mode0.YReverseOnHitRad = false;
            mode0.YSinPeriod = -1f;
            mode0.YSinRadius = -1f;
            mode0.YSpeed = 0f;
            mode0.YSpeedMax = 0f;
            mode0.AlwaysFaceRight = false;
            mode0.IsLightSource = false;
            enemy.Counters.Add("modeidlecount", 0);
            enemy.Modes.Add(mode0);
            
            return enemy;
        }
        

        /// <summary>
        /// Returns a three-mode enemy that loads warsaw_electricBall.xml, with modes "idle", "dead"
        /// and "follow" at indexes 0, 1 and 2. The string links run from "idle" through "follow" to
        /// "dead", all through AfterXMilliseconds fields. Every mode ignores world collisions, and
        /// every mode is parsed as "vulnerable".
        /// </summary>
        public static Enemy Getboss_mirCoreElectricBall(GraphicsDevice graphics)
        {
            Enemy enemy = new Enemy();
            
            enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\warsaw_electricBall.xml");
            enemy.animationHelper = new AnimationHelper("animations\\warsaw_electricBall.xml", String.Empty);


            enemy.OverrideWidth = -1;
            enemy.OverrideHeight = -1;
            enemy.OffsetX = 0;
            enemy.OffsetY = 0;

            // Unlike the other two enemies, this one sets DieOnCollisionWithRad to true and
            // DestroyOnCollion to false. MaxHitPoints 4 is the highest in this file; the other two
            // use 1.
            enemy.DestroyOnCollion = false;
            enemy.DieOnCollisionWithRad = true;

            enemy.MaxHitPoints = 4;
            enemy.ShakeScreenOnDeath = false;
            enemy.DamagePoints = 1;
            enemy.TouchDamageTop = true;
            enemy.TouchDamageBottom = true;
            enemy.TouchDamageFront = true;
            enemy.TouchDamageBack = true;
            // "SmallScrap" must name a ScrapType member in any letter case, or Enum.Parse throws.
            // It is the only scrap type in the file other than "None".
            enemy.scrapType = (global::GameEngine.Enemies.Scrap.ScrapType)Enum.Parse(typeof(global::GameEngine.Enemies.Scrap.ScrapType), "SmallScrap", true);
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
            // This is the only non-empty, non-"none" SpawnOnDeath value in the file. Its position
            // fields (X and Y at -1, offsets at 0) and direction "same" match the other two
            // factories.
            enemy.SpawnOnDeath = "enemies:2005";
            enemy.SpawnOnDeathDirection = "same";
            enemy.SpawnOnDeathX = -1;
            enemy.SpawnOnDeathY = -1;
            enemy.SpawnOnDeathOffsetX = 0;
            enemy.SpawnOnDeathOffsetY = 0;

            enemy.Modes = new List<global::GameEngine.Enemies.EnemyMode>();
            enemy.Counters.Add("jumpcount", 0);
            enemy.Counters.Add("hitradcount", 0);
            enemy.Counters.Add("hitbyradcount", 0);
            enemy.Counters.Add("spawnedenemycount", 0);



            // Mode "idle" carries AfterXMilliseconds "follow", which matches mode2's ID, with the
            // value 15000. It is the first link in the chain idle, then follow, then dead.
            EnemyMode mode0 = new EnemyMode();
            
            mode0.ActAsCollisionTile = false;
            mode0.AfterXMilliseconds = "follow";
            mode0.AfterXMillisecondsValue = 15000;
            // Both AlwaysFaceLeft and AlwaysFaceRad are true in "idle" and in "dead". "follow"
            // keeps AlwaysFaceRad but clears AlwaysFaceLeft, so the three modes do not share one
            // facing setup.
            mode0.AlwaysFaceLeft = true;
            mode0.AlwaysFaceRad = true;
            mode0.AnimationName = "idle";
            mode0.HasGravity = false;
            mode0.ID = "idle";
            // IgnoreWorldCollisions is true in all three electric-ball modes and false in every
            // other mode in this file.
            mode0.IgnoreWorldCollisions = true;
            mode0.JumpForce = 0f;
            mode0.JumpInterval = 0;
            mode0.JumpTime = 0;
            mode0.LoopAnimation = true;
            mode0.MoveToDoneMode = "none";
            mode0.MoveToMilliseconds = 1000;
            mode0.MoveToX = -1;
            mode0.MoveToY = -1;
            mode0.OnAnimationEnded = "none";
            mode0.OnCollisionBottom = "none";
            mode0.OnCollisionLeft = "none";
            mode0.OnCollisionRight = "none";
            mode0.OnCollisionTop = "none";
            mode0.OnCondition = "none";
            mode0.OnConditionCounter = "none";
            mode0.OnConditionOperator = "greater than";
            mode0.OnConditionValue = 0;
            mode0.OnDamaged = "none";
            mode0.OnHitByRad = "";
            mode0.OnHitPointPercent = "none";
            mode0.OnHitPointPercentValue = 0;
            mode0.OnHitRad = "none";
            mode0.OnXPixelsAwayRad = "none";
            mode0.OnXPixelsAwayRadBack = true;
            mode0.OnXPixelsAwayRadFront = true;
            mode0.OnXPixelsAwayRadValue = 0;
            mode0.OnXPixelsFromRad = "none";
            mode0.OnXPixelsFromRadBack = true;
            mode0.OnXPixelsFromRadFront = true;
            mode0.OnXPixelsFromRadValue = 0;
            mode0.OnYPixelsAwayRad = "none";
            mode0.OnYPixelsAwayRadAbove = true;
            mode0.OnYPixelsAwayRadBelow = true;
            mode0.OnYPixelsAwayRadValue = 0;
            mode0.OnYPixelsFromRad = "none";
            mode0.OnYPixelsFromRadAbove = true;
            mode0.OnYPixelsFromRadBelow = true;
            mode0.OnYPixelsFromRadValue = 0;
            mode0.SpawnAfterXMilliseconds = "none";
            mode0.SpawnAfterXMillisecondsDirection = "same";
            mode0.SpawnAfterXMillisecondsOffsetX = 0;
            mode0.SpawnAfterXMillisecondsOffsetY = 0;
            mode0.SpawnAfterXMillisecondsSound = "None";
            mode0.SpawnAfterXMillisecondsValue = 0;
            mode0.SpawnAfterXMillisecondsX = -1;
            mode0.SpawnAfterXMillisecondsY = -1;
            mode0.TurnAwayFromRad = false;
            mode0.Vulnerability = (global::GameEngine.Enemies.EnemyVulnerability)Enum.Parse(typeof(global::GameEngine.Enemies.EnemyVulnerability), "vulnerable", true);
            mode0.XFollowRad = false;
            mode0.XReverseAtEdge = false;
            mode0.XReverseAtScreenEdge = false;
            mode0.XReverseOnCollision = false;
            mode0.XReverseOnDamage = false;
            mode0.XReverseOnHitRad = false;
            // Here both axes use a sine period of 750 and a radius of 2.5, with zero base speed.
            // Mode "dead" repeats these exact values, while "follow" zeroes them and switches to
            // the Follow flags with speed 3.
            mode0.XSinPeriod = 750f;
            mode0.XSinRadius = 2.5f;
            mode0.XSpeed = 0f;
            mode0.XSpeedMax = 0f;
            mode0.YFollowRad = false;
            mode0.YReverseAtEdge = false;
            mode0.YReverseAtScreenEdge = false;
            mode0.YReverseOnCollision = false;
            mode0.YReverseOnDamage = false;
            mode0.YReverseOnHitRad = false;
            mode0.YSinPeriod = 750f;
            mode0.YSinRadius = 2.5f;
            mode0.YSpeed = 0f;
            mode0.YSpeedMax = 0f;
            mode0.AlwaysFaceRight = false;
            mode0.IsLightSource = false;
            enemy.Counters.Add("modeidlecount", 0);
            enemy.Modes.Add(mode0);
            

            // Mode "dead" names no other mode in any trigger field. Unlike the gas enemy's "dead"
            // mode, which uses "invulnerablenocollision", this one stays "vulnerable".
            EnemyMode mode1 = new EnemyMode();
            
            mode1.ActAsCollisionTile = false;
            mode1.AfterXMilliseconds = "none";
            mode1.AfterXMillisecondsValue = 1000;
            mode1.AlwaysFaceLeft = true;
            mode1.AlwaysFaceRad = true;
            mode1.AnimationName = "dead";
            mode1.HasGravity = false;
            mode1.ID = "dead";
            mode1.IgnoreWorldCollisions = true;
            mode1.JumpForce = 0f;
            mode1.JumpInterval = 0;
            mode1.JumpTime = 0;
            mode1.LoopAnimation = true;
            mode1.MoveToDoneMode = "none";
            mode1.MoveToMilliseconds = 1000;
            mode1.MoveToX = -1;
            mode1.MoveToY = -1;
            mode1.OnAnimationEnded = "none";
            mode1.OnCollisionBottom = "none";
            mode1.OnCollisionLeft = "none";
            mode1.OnCollisionRight = "none";
            mode1.OnCollisionTop = "none";
            mode1.OnCondition = "none";
            mode1.OnConditionCounter = "none";
            mode1.OnConditionOperator = "none";
            mode1.OnConditionValue = 0;
            mode1.OnDamaged = "none";
            mode1.OnHitByRad = "";
            mode1.OnHitPointPercent = "none";
            mode1.OnHitPointPercentValue = 0;
            mode1.OnHitRad = "none";
            mode1.OnXPixelsAwayRad = "none";
            mode1.OnXPixelsAwayRadBack = true;
            mode1.OnXPixelsAwayRadFront = true;
            mode1.OnXPixelsAwayRadValue = 0;
            mode1.OnXPixelsFromRad = "none";
            mode1.OnXPixelsFromRadBack = true;
            mode1.OnXPixelsFromRadFront = true;
            mode1.OnXPixelsFromRadValue = 0;
            mode1.OnYPixelsAwayRad = "none";
            mode1.OnYPixelsAwayRadAbove = true;
            mode1.OnYPixelsAwayRadBelow = true;
            mode1.OnYPixelsAwayRadValue = 0;
            mode1.OnYPixelsFromRad = "none";
            mode1.OnYPixelsFromRadAbove = true;
            mode1.OnYPixelsFromRadBelow = true;
            mode1.OnYPixelsFromRadValue = 0;
            mode1.SpawnAfterXMilliseconds = "none";
            mode1.SpawnAfterXMillisecondsDirection = "none";
            mode1.SpawnAfterXMillisecondsOffsetX = 0;
            mode1.SpawnAfterXMillisecondsOffsetY = 0;
            mode1.SpawnAfterXMillisecondsSound = "none";
            mode1.SpawnAfterXMillisecondsValue = 0;
            mode1.SpawnAfterXMillisecondsX = -1;
            mode1.SpawnAfterXMillisecondsY = -1;
            mode1.TurnAwayFromRad = false;
            mode1.Vulnerability = (global::GameEngine.Enemies.EnemyVulnerability)Enum.Parse(typeof(global::GameEngine.Enemies.EnemyVulnerability), "vulnerable", true);
            mode1.XFollowRad = false;
            mode1.XReverseAtEdge = false;
            mode1.XReverseAtScreenEdge = false;
            mode1.XReverseOnCollision = false;
            mode1.XReverseOnDamage = false;
            mode1.XReverseOnHitRad = false;
            mode1.XSinPeriod = 750f;
            mode1.XSinRadius = 2.5f;
            mode1.XSpeed = 0f;
            mode1.XSpeedMax = 0f;
            mode1.YFollowRad = false;
            mode1.YReverseAtEdge = false;
            mode1.YReverseAtScreenEdge = false;
            mode1.YReverseOnCollision = false;
            mode1.YReverseOnDamage = false;
            mode1.YReverseOnHitRad = false;
            mode1.YSinPeriod = 750f;
            mode1.YSinRadius = 2.5f;
            mode1.YSpeed = 0f;
            mode1.YSpeedMax = 0f;
            mode1.AlwaysFaceRight = false;
            mode1.IsLightSource = false;
            enemy.Counters.Add("modedeadcount", 0);
            enemy.Modes.Add(mode1);
            

            // Mode "follow" names "dead" in AfterXMilliseconds, with the value 8000. Adding the
            // two timed values along the chain gives 15000 in "idle" plus 8000 in "follow", or
            // 23000 in total before "dead" is named.
            EnemyMode mode2 = new EnemyMode();
            
            mode2.ActAsCollisionTile = false;
            mode2.AfterXMilliseconds = "dead";
            mode2.AfterXMillisecondsValue = 8000;
            mode2.AlwaysFaceLeft = false;
            mode2.AlwaysFaceRad = true;
            mode2.AnimationName = "idle";
            mode2.HasGravity = false;
            mode2.ID = "follow";
            mode2.IgnoreWorldCollisions = true;
            mode2.JumpForce = 0f;
            mode2.JumpInterval = 0;
            mode2.JumpTime = 0;
            mode2.LoopAnimation = true;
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
            mode2.Vulnerability = (global::GameEngine.Enemies.EnemyVulnerability)Enum.Parse(typeof(global::GameEngine.Enemies.EnemyVulnerability), "vulnerable", true);
            // Both XFollowRad and YFollowRad are on, and XSpeed equals XSpeedMax and YSpeed equals
            // YSpeedMax, all at 3. The sine fields are 0, so this mode uses no sine values, unlike
            // "idle" and "dead" with their 750 and 2.5.
            mode2.XFollowRad = true;
            mode2.XReverseAtEdge = false;
            mode2.XReverseAtScreenEdge = false;
            mode2.XReverseOnCollision = false;
            mode2.XReverseOnDamage = false;
            mode2.XReverseOnHitRad = false;
            mode2.XSinPeriod = 0f;
            mode2.XSinRadius = 0f;
            mode2.XSpeed = 3f;
            mode2.XSpeedMax = 3f;
            mode2.YFollowRad = true;
            mode2.YReverseAtEdge = false;
            mode2.YReverseAtScreenEdge = false;
            mode2.YReverseOnCollision = false;
            mode2.YReverseOnDamage = false;
            mode2.YReverseOnHitRad = false;
            mode2.YSinPeriod = 0f;
            mode2.YSinRadius = 0f;
            mode2.YSpeed = 3f;
            mode2.YSpeedMax = 3f;
            mode2.AlwaysFaceRight = false;
            mode2.IsLightSource = false;
            // The key "modefollowcount" follows the "mode" + ID + "count" pattern for ID "follow".
            // It is added just before the mode is appended, as with the other two modes.
            enemy.Counters.Add("modefollowcount", 0);
            enemy.Modes.Add(mode2);
            
            // The returned Enemy holds its three modes in Add order: "idle" at index 0, "dead" at
            // 1 and "follow" at 2. It also holds seven counters: the four base ones plus one per
            // mode.
            return enemy;
        }
        
    }
}
