/*
 * Builds two enemy definitions from fixed values and returns each as a new Enemy holding a list of
 * EnemyMode objects. Each factory loads a spritesheet and an AnimationHelper from one XML path,
 * sets the enemy-wide fields, and adds four counters that both factories share by name. It then
 * builds its modes one after another, adding a per-mode counter just before appending each mode.
 * Modes refer to one another only through string IDs held in action fields such as
 * AfterXMilliseconds, OnCollision and OnAnimationEnded. Neither method keeps state between calls,
 * so every call repeats the XML loads and every Enum.Parse.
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
        /// Builds the variant backed by bullet_others.xml, with three modes in list order: idle,
        /// fall and death. Idle names fall in AfterXMilliseconds, and both idle and fall name death
        /// in all four OnCollision fields. These string IDs are the only links between modes.
        /// Nothing here checks that a named mode exists, so renaming an ID means updating every
        /// field that names it.
        /// </summary>
        public static GameEngine.Enemies.Enemy Getbullet_HerrMetalPoison(GraphicsDevice graphics)
        {
            // Each call creates a new Enemy, a new Modes list and three new EnemyMode objects, so
            // no two returned enemies share a mode object or a mode list.
            Enemy e = new Enemy();
            // SpriteSheet and AnimationHelper read the same XML path. If the asset changes, change
            // both literals together so the sheet and the helper keep describing the same file.
            e.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\bullet_others.xml");
            e.animationHelper = new AnimationHelper("animations\\bullet_others.xml", "");
            // Both override sizes are -1 here, while the gas factory sets explicit values of 200
            // and 100. The offsets are zero in both builders.
            e.OverrideWidth = -1;
            e.OverrideHeight = -1;
            e.OffsetX = 0;
            e.OffsetY = 0;
            // Both collision flags are true here and false in the gas factory. Together with the
            // touch-damage flags, they are the main enemy-level contrast between the two builders.
            e.DestroyOnCollion = true;
            e.DieOnCollisionWithRad = true;
            e.MaxHitPoints = 1;
            e.ShakeScreenOnDeath = false;
            // DamagePoints is 1 and every TouchDamage side is set true. The gas factory instead
            // sets DamagePoints to 0, turns all four sides off, and puts its damage in
            // DrainDamage.
            e.DamagePoints = 1;
            e.TouchDamageTop = true;
            e.TouchDamageBottom = true;
            e.TouchDamageFront = true;
            e.TouchDamageBack = true;
            // Enum.Parse with ignoreCase true accepts "None" in any letter case. A name that
            // ScrapType does not define throws ArgumentException each time this factory runs, not
            // at compile time.
            e.scrapType = (GameEngine.Enemies.Scrap.ScrapType)Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "None", true);
            // DrainDamage is 0 here, so the 1000 interval pairs with a zero amount. The gas
            // factory sets 1 and 75 instead.
            e.DrainDamage = 0;
            e.DrainDamageInterval = 1000;
            e.CanMoveRad = false;
            e.IsBoss = false;
            e.Name = "";
            e.HasGravity = true;
            // Mass is 16 here against the gas factory's 1. HasGravity is true on the enemy and on
            // the first two modes, and only the death mode sets it false.
            e.Mass = 16f;
            e.DamageEffect = "Blood";
            e.DamageSound = "damage";
            e.DeathSound = "smallDeath";
            // The same enemies:1011 string appears again as the death mode's
            // SpawnAfterXMilliseconds, so this builder names that entry in two places. Changing
            // one literal without the other makes the two differ.
            e.SpawnOnDeath = "enemies:1011";
            e.SpawnOnDeathDirection = "same";
            e.SpawnOnDeathX = -1;
            e.SpawnOnDeathY = -1;
            e.SpawnOnDeathOffsetX = 0;
            e.SpawnOnDeathOffsetY = 0;
            // Modes starts empty and is filled in the order idle, fall, death. Any code reading
            // the list by position sees that order.
            e.Modes = new List<EnemyMode>();
            // These four counters are added with the same names and zero values in both builders,
            // and always before any mode-specific counter.
            e.Counters.Add("jumpcount", 0);
            e.Counters.Add("hitradcount", 0);
            e.Counters.Add("hitbyradcount", 0);
            e.Counters.Add("spawnedenemycount", 0);
            // The idle mode links to fall by AfterXMilliseconds with an AfterXMillisecondsValue of
            // 20, and to death on all four collision sides. It is the only mode in this builder
            // with nonzero jump settings (JumpForce 4.5, JumpInterval 3) and a nonzero XSpeed
            // (50).
            EnemyMode enemyMode = new EnemyMode();
            enemyMode.ActAsCollisionTile = false;
            // "fall" has to match enemyMode2.ID exactly. Because it is a plain string, a typo
            // still compiles and simply names no mode in this list.
            enemyMode.AfterXMilliseconds = "fall";
            enemyMode.AfterXMillisecondsValue = 20;
            enemyMode.AlwaysFaceLeft = false;
            enemyMode.AlwaysFaceRad = false;
            enemyMode.AnimationName = "medGlow";
            enemyMode.HasGravity = true;
            enemyMode.ID = "idle";
            enemyMode.IgnoreWorldCollisions = false;
            enemyMode.JumpForce = 4.5f;
            enemyMode.JumpInterval = 3;
            enemyMode.JumpTime = 0;
            enemyMode.LoopAnimation = true;
            enemyMode.MoveToDoneMode = "none";
            enemyMode.MoveToMilliseconds = 1000;
            enemyMode.MoveToX = -1;
            enemyMode.MoveToY = -1;
            enemyMode.OnAnimationEnded = "none";
            // Each side names "death", the ID of the third mode. The fall mode repeats these four
            // values, so changing what contact leads to means editing both modes.
            enemyMode.OnCollisionBottom = "death";
            enemyMode.OnCollisionLeft = "death";
            enemyMode.OnCollisionRight = "death";
            enemyMode.OnCollisionTop = "death";
            enemyMode.OnCondition = "none";
            enemyMode.OnConditionCounter = "none";
            enemyMode.OnConditionOperator = "greater than";
            enemyMode.OnConditionValue = 0;
            enemyMode.OnDamaged = "none";
            enemyMode.OnHitByRad = "";
            enemyMode.OnHitPointPercent = "none";
            enemyMode.OnHitPointPercentValue = 0;
            enemyMode.OnHitRad = "none";
            enemyMode.OnXPixelsAwayRad = "none";
            enemyMode.OnXPixelsAwayRadBack = false;
            enemyMode.OnXPixelsAwayRadFront = false;
            enemyMode.OnXPixelsAwayRadValue = 0;
            enemyMode.OnXPixelsFromRad = "none";
            enemyMode.OnXPixelsFromRadBack = false;
            enemyMode.OnXPixelsFromRadFront = false;
            enemyMode.OnXPixelsFromRadValue = 0;
            enemyMode.OnYPixelsAwayRad = "none";
            enemyMode.OnYPixelsAwayRadAbove = false;
            enemyMode.OnYPixelsAwayRadBelow = false;
            enemyMode.OnYPixelsAwayRadValue = 0;
            enemyMode.OnYPixelsFromRad = "none";
            enemyMode.OnYPixelsFromRadAbove = false;
            enemyMode.OnYPixelsFromRadBelow = false;
            enemyMode.OnYPixelsFromRadValue = 0;
            enemyMode.SpawnAfterXMilliseconds = "none";
            enemyMode.SpawnAfterXMillisecondsDirection = "same";
            enemyMode.SpawnAfterXMillisecondsOffsetX = 0;
            enemyMode.SpawnAfterXMillisecondsOffsetY = 0;
            enemyMode.SpawnAfterXMillisecondsSound = "None";
            enemyMode.SpawnAfterXMillisecondsValue = 0;
            enemyMode.SpawnAfterXMillisecondsX = -1;
            enemyMode.SpawnAfterXMillisecondsY = -1;
            enemyMode.TurnAwayFromRad = false;
            // Idle and fall both parse "vulnerable", and only the death mode switches to
            // invulnerablenocollision. As with ScrapType, an undefined name throws
            // ArgumentException when this line runs.
            enemyMode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            enemyMode.XFollowRad = false;
            enemyMode.XReverseAtEdge = false;
            enemyMode.XReverseAtScreenEdge = false;
            enemyMode.XReverseOnCollision = false;
            enemyMode.XReverseOnDamage = false;
            enemyMode.XReverseOnHitRad = false;
            // The sine periods and radii are zero in every mode of both builders.
            enemyMode.XSinPeriod = 0.0f;
            enemyMode.XSinRadius = 0.0f;
            enemyMode.XSpeed = 50f;
            enemyMode.XSpeedMax = 10f;
            enemyMode.YFollowRad = false;
            enemyMode.YReverseAtEdge = false;
            enemyMode.YReverseAtScreenEdge = false;
            enemyMode.YReverseOnCollision = false;
            enemyMode.YReverseOnDamage = false;
            enemyMode.YReverseOnHitRad = false;
            enemyMode.YSinPeriod = 0.0f;
            enemyMode.YSinRadius = 0.0f;
            enemyMode.YSpeed = 0.0f;
            enemyMode.YSpeedMax = 3f;
            enemyMode.AlwaysFaceRight = false;
            enemyMode.IsLightSource = false;
            // Each mode gets a counter named "mode" + ID + "count", added just before the mode
            // joins the list. Here idle yields modeidlecount, and the pattern holds for every mode
            // in both builders. Renaming an ID therefore means renaming its counter to keep the
            // pattern.
            e.Counters.Add("modeidlecount", 0);
            e.Modes.Add(enemyMode);
            // The fall mode keeps idle's medGlow animation, gravity and four death collision
            // fields. It adds OnHitRad set to death and a spawn entry, and zeroes the jump and X
            // speed values. Its AfterXMilliseconds is none, so this mode has no timed link to
            // another mode.
            EnemyMode enemyMode2 = new EnemyMode();
            enemyMode2.ActAsCollisionTile = false;
            enemyMode2.AfterXMilliseconds = "none";
            enemyMode2.AfterXMillisecondsValue = 5;
            enemyMode2.AlwaysFaceLeft = false;
            enemyMode2.AlwaysFaceRad = false;
            enemyMode2.AnimationName = "medGlow";
            enemyMode2.HasGravity = true;
            enemyMode2.ID = "fall";
            enemyMode2.IgnoreWorldCollisions = false;
            enemyMode2.JumpForce = 0.0f;
            enemyMode2.JumpInterval = 0;
            enemyMode2.JumpTime = 0;
            enemyMode2.LoopAnimation = true;
            enemyMode2.MoveToDoneMode = "none";
            enemyMode2.MoveToMilliseconds = 1000;
            enemyMode2.MoveToX = -1;
            enemyMode2.MoveToY = -1;
            enemyMode2.OnAnimationEnded = "none";
            enemyMode2.OnCollisionBottom = "death";
            enemyMode2.OnCollisionLeft = "death";
            enemyMode2.OnCollisionRight = "death";
            enemyMode2.OnCollisionTop = "death";
            enemyMode2.OnCondition = "none";
            enemyMode2.OnConditionCounter = "none";
            enemyMode2.OnConditionOperator = "none";
            enemyMode2.OnConditionValue = 0;
            enemyMode2.OnDamaged = "none";
            enemyMode2.OnHitByRad = "";
            enemyMode2.OnHitPointPercent = "none";
            enemyMode2.OnHitPointPercentValue = 0;
            // Only the fall mode names death in OnHitRad, while idle and death leave it as none.
            // This is the one OnHitRad link to another mode in this builder.
            enemyMode2.OnHitRad = "death";
            enemyMode2.OnXPixelsAwayRad = "none";
            enemyMode2.OnXPixelsAwayRadBack = false;
            enemyMode2.OnXPixelsAwayRadFront = false;
            enemyMode2.OnXPixelsAwayRadValue = 0;
            enemyMode2.OnXPixelsFromRad = "none";
            enemyMode2.OnXPixelsFromRadBack = false;
            enemyMode2.OnXPixelsFromRadFront = false;
            enemyMode2.OnXPixelsFromRadValue = 0;
            enemyMode2.OnYPixelsAwayRad = "none";
            enemyMode2.OnYPixelsAwayRadAbove = false;
            enemyMode2.OnYPixelsAwayRadBelow = false;
            enemyMode2.OnYPixelsAwayRadValue = 0;
            enemyMode2.OnYPixelsFromRad = "none";
            enemyMode2.OnYPixelsFromRadAbove = false;
            enemyMode2.OnYPixelsFromRadBelow = false;
            enemyMode2.OnYPixelsFromRadValue = 0;
            // Fall spawns enemies:1041 with a SpawnAfterXMillisecondsValue of 200, direction same
            // and sound None. The death mode uses the other entry, enemies:1011, with value 5 and
            // sound bigShoot.
            enemyMode2.SpawnAfterXMilliseconds = "enemies:1041";
            enemyMode2.SpawnAfterXMillisecondsDirection = "same";
            enemyMode2.SpawnAfterXMillisecondsOffsetX = 0;
            enemyMode2.SpawnAfterXMillisecondsOffsetY = 0;
            enemyMode2.SpawnAfterXMillisecondsSound = "None";
            enemyMode2.SpawnAfterXMillisecondsValue = 200;
            enemyMode2.SpawnAfterXMillisecondsX = -1;
            enemyMode2.SpawnAfterXMillisecondsY = -1;
            enemyMode2.TurnAwayFromRad = false;
            enemyMode2.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            enemyMode2.XFollowRad = false;
            enemyMode2.XReverseAtEdge = false;
            enemyMode2.XReverseAtScreenEdge = false;
            enemyMode2.XReverseOnCollision = false;
            enemyMode2.XReverseOnDamage = false;
            enemyMode2.XReverseOnHitRad = false;
            enemyMode2.XSinPeriod = 0.0f;
            enemyMode2.XSinRadius = 0.0f;
            // XSpeed drops from 50 in idle to 0 here. XSpeedMax stays at 10 and YSpeedMax at 3,
            // matching idle.
            enemyMode2.XSpeed = 0.0f;
            enemyMode2.XSpeedMax = 10f;
            enemyMode2.YFollowRad = false;
            enemyMode2.YReverseAtEdge = false;
            enemyMode2.YReverseAtScreenEdge = false;
            enemyMode2.YReverseOnCollision = false;
            enemyMode2.YReverseOnDamage = false;
            enemyMode2.YReverseOnHitRad = false;
            enemyMode2.YSinPeriod = 0.0f;
            enemyMode2.YSinRadius = 0.0f;
            enemyMode2.YSpeed = 0.0f;
            enemyMode2.YSpeedMax = 3f;
            enemyMode2.AlwaysFaceRight = false;
            enemyMode2.IsLightSource = false;
            e.Counters.Add("modefallcount", 0);
            e.Modes.Add(enemyMode2);
            // The death mode has gravity off, the dead animation, every collision field set to
            // none and vulnerability invulnerablenocollision, with every speed and speed limit at
            // zero. The only action it sets is the enemies:1011 spawn, the same string as the
            // enemy-level SpawnOnDeath.
            EnemyMode enemyMode3 = new EnemyMode();
            enemyMode3.ActAsCollisionTile = false;
            enemyMode3.AfterXMilliseconds = "none";
            enemyMode3.AfterXMillisecondsValue = 5;
            enemyMode3.AlwaysFaceLeft = false;
            enemyMode3.AlwaysFaceRad = false;
            enemyMode3.AnimationName = "dead";
            enemyMode3.HasGravity = false;
            enemyMode3.ID = "death";
            enemyMode3.IgnoreWorldCollisions = false;
            enemyMode3.JumpForce = 0.0f;
            enemyMode3.JumpInterval = 0;
            enemyMode3.JumpTime = 0;
            enemyMode3.LoopAnimation = true;
            enemyMode3.MoveToDoneMode = "none";
            enemyMode3.MoveToMilliseconds = 1000;
            enemyMode3.MoveToX = -1;
            enemyMode3.MoveToY = -1;
            enemyMode3.OnAnimationEnded = "none";
            // With all four sides set to none, contact in this mode names no mode ID. Idle and
            // fall still name death.
            enemyMode3.OnCollisionBottom = "none";
            enemyMode3.OnCollisionLeft = "none";
            enemyMode3.OnCollisionRight = "none";
            enemyMode3.OnCollisionTop = "none";
            enemyMode3.OnCondition = "none";
            enemyMode3.OnConditionCounter = "none";
            enemyMode3.OnConditionOperator = "none";
            enemyMode3.OnConditionValue = 0;
            enemyMode3.OnDamaged = "none";
            enemyMode3.OnHitByRad = "";
            enemyMode3.OnHitPointPercent = "none";
            enemyMode3.OnHitPointPercentValue = 0;
            enemyMode3.OnHitRad = "none";
            enemyMode3.OnXPixelsAwayRad = "none";
            enemyMode3.OnXPixelsAwayRadBack = false;
            enemyMode3.OnXPixelsAwayRadFront = false;
            enemyMode3.OnXPixelsAwayRadValue = 0;
            enemyMode3.OnXPixelsFromRad = "none";
            enemyMode3.OnXPixelsFromRadBack = false;
            enemyMode3.OnXPixelsFromRadFront = false;
            enemyMode3.OnXPixelsFromRadValue = 0;
            enemyMode3.OnYPixelsAwayRad = "none";
            enemyMode3.OnYPixelsAwayRadAbove = false;
            enemyMode3.OnYPixelsAwayRadBelow = false;
            enemyMode3.OnYPixelsAwayRadValue = 0;
            enemyMode3.OnYPixelsFromRad = "none";
            enemyMode3.OnYPixelsFromRadAbove = false;
            enemyMode3.OnYPixelsFromRadBelow = false;
            enemyMode3.OnYPixelsFromRadValue = 0;
            enemyMode3.SpawnAfterXMilliseconds = "enemies:1011";
            enemyMode3.SpawnAfterXMillisecondsDirection = "same";
            enemyMode3.SpawnAfterXMillisecondsOffsetX = 0;
            enemyMode3.SpawnAfterXMillisecondsOffsetY = 0;
            // bigShoot is the only spawn sound in this file besides None or none, and it is passed
            // as written.
            enemyMode3.SpawnAfterXMillisecondsSound = "bigShoot";
            enemyMode3.SpawnAfterXMillisecondsValue = 5;
            enemyMode3.SpawnAfterXMillisecondsX = -1;
            enemyMode3.SpawnAfterXMillisecondsY = -1;
            enemyMode3.TurnAwayFromRad = false;
            // invulnerablenocollision is parsed with ignoreCase true like the other vulnerability
            // names. It is used by this death mode and by all three gas modes.
            enemyMode3.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
            enemyMode3.XFollowRad = false;
            enemyMode3.XReverseAtEdge = false;
            enemyMode3.XReverseAtScreenEdge = false;
            enemyMode3.XReverseOnCollision = false;
            enemyMode3.XReverseOnDamage = false;
            enemyMode3.XReverseOnHitRad = false;
            enemyMode3.XSinPeriod = 0.0f;
            enemyMode3.XSinRadius = 0.0f;
            enemyMode3.XSpeed = 0.0f;
            enemyMode3.XSpeedMax = 0.0f;
            enemyMode3.YFollowRad = false;
            enemyMode3.YReverseAtEdge = false;
            enemyMode3.YReverseAtScreenEdge = false;
            enemyMode3.YReverseOnCollision = false;
            enemyMode3.YReverseOnDamage = false;
            enemyMode3.YReverseOnHitRad = false;
            enemyMode3.YSinPeriod = 0.0f;
            enemyMode3.YSinRadius = 0.0f;
            enemyMode3.YSpeed = 0.0f;
            enemyMode3.YSpeedMax = 0.0f;
            enemyMode3.AlwaysFaceRight = false;
            enemyMode3.IsLightSource = false;
            e.Counters.Add("modedeathcount", 0);
            e.Modes.Add(enemyMode3);
            // The returned Enemy holds three modes and seven counters: the four shared ones plus
            // modeidlecount, modefallcount and modedeathcount.
            return e;
        }

        /// <summary>
        /// Builds the variant backed by bullet_gas.xml, with three modes in list order: idle, dead
        /// and sustain. Idle plays spawn and names sustain in OnAnimationEnded. Sustain loops the
        /// idle animation and names dead in AfterXMilliseconds with a value of 6000. Dead names no
        /// further mode. All three modes have gravity off and use invulnerablenocollision.
        /// </summary>
        public static GameEngine.Enemies.Enemy Getbullet_gasFalling(GraphicsDevice graphics)
        {
            // As in the projectile factory, each call creates a new Enemy, a new Modes list and
            // three new EnemyMode objects.
            Enemy e = new Enemy();
            // Both loads read bullet_gas.xml. The animation names used below (spawn, idle, dead)
            // are looked up against whatever this path provides, so change both literals together.
            e.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\bullet_gas.xml");
            e.animationHelper = new AnimationHelper("animations\\bullet_gas.xml", "");
            // This builder sets explicit override sizes of 200 by 100, where the projectile leaves
            // both at -1.
            e.OverrideWidth = 200;
            e.OverrideHeight = 100;
            e.OffsetX = 0;
            e.OffsetY = 0;
            // Both collision flags are false here, and DamagePoints is 0 with every TouchDamage
            // side false. Contact settings therefore carry no damage value in this builder.
            e.DestroyOnCollion = false;
            e.DieOnCollisionWithRad = false;
            e.MaxHitPoints = 1;
            e.ShakeScreenOnDeath = false;
            e.DamagePoints = 0;
            e.TouchDamageTop = false;
            e.TouchDamageBottom = false;
            e.TouchDamageFront = false;
            e.TouchDamageBack = false;
            e.scrapType = (GameEngine.Enemies.Scrap.ScrapType)Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "None", true);
            // A DrainDamage of 1 with a DrainDamageInterval of 75 is the only nonzero damage
            // setting in this builder.
            e.DrainDamage = 1;
            e.DrainDamageInterval = 75;
            e.CanMoveRad = false;
            e.IsBoss = false;
            e.Name = "";
            // Gravity is off on the enemy and on all three modes, and Mass is 1 against the
            // projectile's 16.
            e.HasGravity = false;
            e.Mass = 1f;
            // The damage effect, both sounds and SpawnOnDeath all name None or none. The
            // enemy-level death settings here therefore name nothing, unlike the projectile's
            // Blood, damage, smallDeath and enemies:1011.
            e.DamageEffect = "None";
            e.DamageSound = "None";
            e.DeathSound = "None";
            e.SpawnOnDeath = "none";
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
            // The idle mode plays the spawn animation without looping. The only mode ID it names
            // is sustain, through OnAnimationEnded. All its collision and Rad actions are none.
            EnemyMode enemyMode = new EnemyMode();
            enemyMode.ActAsCollisionTile = false;
            enemyMode.AfterXMilliseconds = "none";
            enemyMode.AfterXMillisecondsValue = 6000;
            enemyMode.AlwaysFaceLeft = false;
            enemyMode.AlwaysFaceRad = false;
            enemyMode.AnimationName = "spawn";
            enemyMode.HasGravity = false;
            enemyMode.ID = "idle";
            enemyMode.IgnoreWorldCollisions = false;
            enemyMode.JumpForce = 0.0f;
            enemyMode.JumpInterval = 0;
            enemyMode.JumpTime = 0;
            // This is the only mode in either builder with LoopAnimation false. Sustain and dead
            // both loop.
            enemyMode.LoopAnimation = false;
            enemyMode.MoveToDoneMode = "none";
            enemyMode.MoveToMilliseconds = 1000;
            enemyMode.MoveToX = -1;
            enemyMode.MoveToY = -1;
            // "sustain" matches enemyMode3.ID, which is added third even though the first mode
            // names it. The link is by string, not by list position.
            enemyMode.OnAnimationEnded = "sustain";
            enemyMode.OnCollisionBottom = "none";
            enemyMode.OnCollisionLeft = "none";
            enemyMode.OnCollisionRight = "none";
            enemyMode.OnCollisionTop = "none";
            enemyMode.OnCondition = "none";
            enemyMode.OnConditionCounter = "none";
            enemyMode.OnConditionOperator = "greater than";
            enemyMode.OnConditionValue = 0;
            enemyMode.OnDamaged = "none";
            enemyMode.OnHitByRad = "";
            enemyMode.OnHitPointPercent = "none";
            enemyMode.OnHitPointPercentValue = 0;
            enemyMode.OnHitRad = "none";
            enemyMode.OnXPixelsAwayRad = "none";
            // The Front, Back, Above and Below flags are true in all three gas modes. However,
            // every matching OnXPixels or OnYPixels action is none and every value is 0, so these
            // flags are never paired with a named mode.
            enemyMode.OnXPixelsAwayRadBack = true;
            enemyMode.OnXPixelsAwayRadFront = true;
            enemyMode.OnXPixelsAwayRadValue = 0;
            enemyMode.OnXPixelsFromRad = "none";
            enemyMode.OnXPixelsFromRadBack = true;
            enemyMode.OnXPixelsFromRadFront = true;
            enemyMode.OnXPixelsFromRadValue = 0;
            enemyMode.OnYPixelsAwayRad = "none";
            enemyMode.OnYPixelsAwayRadAbove = true;
            enemyMode.OnYPixelsAwayRadBelow = true;
            enemyMode.OnYPixelsAwayRadValue = 0;
            enemyMode.OnYPixelsFromRad = "none";
            enemyMode.OnYPixelsFromRadAbove = true;
            enemyMode.OnYPixelsFromRadBelow = true;
            enemyMode.OnYPixelsFromRadValue = 0;
            enemyMode.SpawnAfterXMilliseconds = "none";
            enemyMode.SpawnAfterXMillisecondsDirection = "same";
            enemyMode.SpawnAfterXMillisecondsOffsetX = 0;
            enemyMode.SpawnAfterXMillisecondsOffsetY = 0;
            enemyMode.SpawnAfterXMillisecondsSound = "None";
            enemyMode.SpawnAfterXMillisecondsValue = 0;
            enemyMode.SpawnAfterXMillisecondsX = -1;
            enemyMode.SpawnAfterXMillisecondsY = -1;
            enemyMode.TurnAwayFromRad = false;
            enemyMode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
            enemyMode.XFollowRad = false;
            enemyMode.XReverseAtEdge = false;
            enemyMode.XReverseAtScreenEdge = false;
            enemyMode.XReverseOnCollision = false;
            enemyMode.XReverseOnDamage = false;
            enemyMode.XReverseOnHitRad = false;
            enemyMode.XSinPeriod = 0.0f;
            enemyMode.XSinRadius = 0.0f;
            // XSpeed and YSpeed are both 1.5 here and in sustain, with both maxima at 0. The dead
            // mode sets all four to 0.
            enemyMode.XSpeed = 1.5f;
            enemyMode.XSpeedMax = 0f;
            enemyMode.YFollowRad = false;
            enemyMode.YReverseAtEdge = false;
            enemyMode.YReverseAtScreenEdge = false;
            enemyMode.YReverseOnCollision = false;
            enemyMode.YReverseOnDamage = false;
            enemyMode.YReverseOnHitRad = false;
            enemyMode.YSinPeriod = 0.0f;
            enemyMode.YSinRadius = 0.0f;
            enemyMode.YSpeed = 1.5f;
            enemyMode.YSpeedMax = 0f;
            enemyMode.AlwaysFaceRight = false;
            enemyMode.IsLightSource = false;
            e.Counters.Add("modeidlecount", 0);
            e.Modes.Add(enemyMode);
            // The dead mode loops the dead animation with no gravity and leaves every action field
            // at none. Unlike the other two gas modes, it names no further mode ID.
            EnemyMode enemyMode2 = new EnemyMode();
            enemyMode2.ActAsCollisionTile = false;
            enemyMode2.AfterXMilliseconds = "none";
            enemyMode2.AfterXMillisecondsValue = 1000;
            enemyMode2.AlwaysFaceLeft = false;
            enemyMode2.AlwaysFaceRad = false;
            enemyMode2.AnimationName = "dead";
            enemyMode2.HasGravity = false;
            enemyMode2.ID = "dead";
            enemyMode2.IgnoreWorldCollisions = false;
            enemyMode2.JumpForce = 0.0f;
            enemyMode2.JumpInterval = 0;
            enemyMode2.JumpTime = 0;
            enemyMode2.LoopAnimation = true;
            enemyMode2.MoveToDoneMode = "none";
            enemyMode2.MoveToMilliseconds = 1000;
            enemyMode2.MoveToX = -1;
            enemyMode2.MoveToY = -1;
            enemyMode2.OnAnimationEnded = "none";
            enemyMode2.OnCollisionBottom = "none";
            enemyMode2.OnCollisionLeft = "none";
            enemyMode2.OnCollisionRight = "none";
            enemyMode2.OnCollisionTop = "none";
            enemyMode2.OnCondition = "none";
            enemyMode2.OnConditionCounter = "none";
            enemyMode2.OnConditionOperator = "none";
            enemyMode2.OnConditionValue = 0;
            enemyMode2.OnDamaged = "none";
            enemyMode2.OnHitByRad = "";
            enemyMode2.OnHitPointPercent = "none";
            enemyMode2.OnHitPointPercentValue = 0;
            enemyMode2.OnHitRad = "none";
            enemyMode2.OnXPixelsAwayRad = "none";
            enemyMode2.OnXPixelsAwayRadBack = true;
            enemyMode2.OnXPixelsAwayRadFront = true;
            enemyMode2.OnXPixelsAwayRadValue = 0;
            enemyMode2.OnXPixelsFromRad = "none";
            enemyMode2.OnXPixelsFromRadBack = true;
            enemyMode2.OnXPixelsFromRadFront = true;
            enemyMode2.OnXPixelsFromRadValue = 0;
            enemyMode2.OnYPixelsAwayRad = "none";
            enemyMode2.OnYPixelsAwayRadAbove = true;
            enemyMode2.OnYPixelsAwayRadBelow = true;
            enemyMode2.OnYPixelsAwayRadValue = 0;
            enemyMode2.OnYPixelsFromRad = "none";
            enemyMode2.OnYPixelsFromRadAbove = true;
            enemyMode2.OnYPixelsFromRadBelow = true;
            enemyMode2.OnYPixelsFromRadValue = 0;
            // No spawn is configured in any gas mode, and the enemy-level SpawnOnDeath is none as
            // well. This builder therefore names no other roster entry.
            enemyMode2.SpawnAfterXMilliseconds = "none";
            enemyMode2.SpawnAfterXMillisecondsDirection = "none";
            enemyMode2.SpawnAfterXMillisecondsOffsetX = 0;
            enemyMode2.SpawnAfterXMillisecondsOffsetY = 0;
            enemyMode2.SpawnAfterXMillisecondsSound = "none";
            enemyMode2.SpawnAfterXMillisecondsValue = 0;
            enemyMode2.SpawnAfterXMillisecondsX = -1;
            enemyMode2.SpawnAfterXMillisecondsY = -1;
            enemyMode2.TurnAwayFromRad = false;
            enemyMode2.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
            enemyMode2.XFollowRad = false;
            enemyMode2.XReverseAtEdge = false;
            enemyMode2.XReverseAtScreenEdge = false;
            enemyMode2.XReverseOnCollision = false;
            enemyMode2.XReverseOnDamage = false;
            enemyMode2.XReverseOnHitRad = false;
            enemyMode2.XSinPeriod = 0.0f;
            enemyMode2.XSinRadius = 0.0f;
            enemyMode2.XSpeed = 0.0f;
            enemyMode2.XSpeedMax = 0f;
            enemyMode2.YFollowRad = false;
            enemyMode2.YReverseAtEdge = false;
            enemyMode2.YReverseAtScreenEdge = false;
            enemyMode2.YReverseOnCollision = false;
            enemyMode2.YReverseOnDamage = false;
            enemyMode2.YReverseOnHitRad = false;
            enemyMode2.YSinPeriod = 0.0f;
            enemyMode2.YSinRadius = 0.0f;
            enemyMode2.YSpeed = 0.0f;
            enemyMode2.YSpeedMax = 0f;
            enemyMode2.AlwaysFaceRight = false;
            enemyMode2.IsLightSource = false;
            e.Counters.Add("modedeadcount", 0);
            e.Modes.Add(enemyMode2);
            // The sustain mode loops the idle animation and names dead through AfterXMilliseconds
            // with an AfterXMillisecondsValue of 6000. This is the single AfterXMilliseconds link
            // in this builder. Its speeds match idle's 1.5 on both axes.
            EnemyMode enemyMode3 = new EnemyMode();
            enemyMode3.ActAsCollisionTile = false;
            // "dead" has to equal enemyMode2.ID. The gas builder uses dead where the projectile
            // uses death, so the final mode IDs differ between the two builders and cannot be
            // swapped by name.
            enemyMode3.AfterXMilliseconds = "dead";
            enemyMode3.AfterXMillisecondsValue = 6000;
            enemyMode3.AlwaysFaceLeft = false;
            enemyMode3.AlwaysFaceRad = false;
            enemyMode3.AnimationName = "idle";
            enemyMode3.HasGravity = false;
            enemyMode3.ID = "sustain";
            enemyMode3.IgnoreWorldCollisions = false;
            enemyMode3.JumpForce = 0.0f;
            enemyMode3.JumpInterval = 0;
            enemyMode3.JumpTime = 0;
            enemyMode3.LoopAnimation = true;
            enemyMode3.MoveToDoneMode = "none";
            enemyMode3.MoveToMilliseconds = 1000;
            enemyMode3.MoveToX = -1;
            enemyMode3.MoveToY = -1;
            enemyMode3.OnAnimationEnded = "none";
            enemyMode3.OnCollisionBottom = "none";
            enemyMode3.OnCollisionLeft = "none";
            enemyMode3.OnCollisionRight = "none";
            enemyMode3.OnCollisionTop = "none";
            enemyMode3.OnCondition = "none";
            enemyMode3.OnConditionCounter = "none";
            enemyMode3.OnConditionOperator = "none";
            enemyMode3.OnConditionValue = 0;
            enemyMode3.OnDamaged = "none";
            enemyMode3.OnHitByRad = "";
            enemyMode3.OnHitPointPercent = "none";
            enemyMode3.OnHitPointPercentValue = 0;
            enemyMode3.OnHitRad = "none";
            enemyMode3.OnXPixelsAwayRad = "none";
            enemyMode3.OnXPixelsAwayRadBack = true;
            enemyMode3.OnXPixelsAwayRadFront = true;
            enemyMode3.OnXPixelsAwayRadValue = 0;
            enemyMode3.OnXPixelsFromRad = "none";
            enemyMode3.OnXPixelsFromRadBack = true;
            enemyMode3.OnXPixelsFromRadFront = true;
            enemyMode3.OnXPixelsFromRadValue = 0;
            enemyMode3.OnYPixelsAwayRad = "none";
            enemyMode3.OnYPixelsAwayRadAbove = true;
            enemyMode3.OnYPixelsAwayRadBelow = true;
            enemyMode3.OnYPixelsAwayRadValue = 0;
            enemyMode3.OnYPixelsFromRad = "none";
            enemyMode3.OnYPixelsFromRadAbove = true;
            enemyMode3.OnYPixelsFromRadBelow = true;
            enemyMode3.OnYPixelsFromRadValue = 0;
            enemyMode3.SpawnAfterXMilliseconds = "none";
            enemyMode3.SpawnAfterXMillisecondsDirection = "none";
            enemyMode3.SpawnAfterXMillisecondsOffsetX = 0;
            enemyMode3.SpawnAfterXMillisecondsOffsetY = 0;
            enemyMode3.SpawnAfterXMillisecondsSound = "none";
            enemyMode3.SpawnAfterXMillisecondsValue = 0;
            enemyMode3.SpawnAfterXMillisecondsX = -1;
            enemyMode3.SpawnAfterXMillisecondsY = -1;
            enemyMode3.TurnAwayFromRad = false;
            enemyMode3.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
            enemyMode3.XFollowRad = false;
            enemyMode3.XReverseAtEdge = false;
            enemyMode3.XReverseAtScreenEdge = false;
            enemyMode3.XReverseOnCollision = false;
            enemyMode3.XReverseOnDamage = false;
            enemyMode3.XReverseOnHitRad = false;
            enemyMode3.XSinPeriod = 0.0f;
            enemyMode3.XSinRadius = 0.0f;
            enemyMode3.XSpeed = 1.5f;
            enemyMode3.XSpeedMax = 0f;
            enemyMode3.YFollowRad = false;
            enemyMode3.YReverseAtEdge = false;
            enemyMode3.YReverseAtScreenEdge = false;
            enemyMode3.YReverseOnCollision = false;
            enemyMode3.YReverseOnDamage = false;
            enemyMode3.YReverseOnHitRad = false;
            enemyMode3.YSinPeriod = 0.0f;
            enemyMode3.YSinRadius = 0.0f;
            enemyMode3.YSpeed = 1.5f;
            enemyMode3.YSpeedMax = 0f;
            enemyMode3.AlwaysFaceRight = false;
            enemyMode3.IsLightSource = false;
            // modesustaincount follows the same "mode" + ID + "count" pattern as the other mode
            // counters.
            e.Counters.Add("modesustaincount", 0);
            e.Modes.Add(enemyMode3);
            // The returned Enemy holds three modes and seven counters: the four shared ones plus
            // modeidlecount, modedeadcount and modesustaincount.
            return e;
        }
    }
}
