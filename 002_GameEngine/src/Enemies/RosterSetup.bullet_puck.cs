/*
 * Builds a fully configured bullet_puck enemy. It loads the sprite sheet and animation data from
 * one XML file, sets the body, damage and death-spawn fields, then appends five behaviour modes,
 * each with a zero counter. Modes refer to one another by ID strings and form a chain: "idle"
 * names "forwardMove" in its timer field, "forwardMove" names "spinningStart" for a collision on
 * any side, "spinningStart" names "spinningIdle" in its timer field, and "spinningIdle" names
 * "dead" for a collision on any side. The class is static and this method reads no fields, so each
 * call builds and returns a new Enemy with a new Modes list.
 */
namespace GameEngine.Enemies
{
    using System;
    using System.Collections.Generic;
    using Microsoft.Xna.Framework;
    using Microsoft.Xna.Framework.Audio;
    using Microsoft.Xna.Framework.Content;
    using Microsoft.Xna.Framework.Graphics;
    using Microsoft.Xna.Framework.Input;

    public static partial class RosterSetup
    {
        /// <summary>
        /// The graphics device is used only to load the sprite sheet. Every other value set below
        /// is plain data written onto the new enemy and its modes.
        /// </summary>
        public static GameEngine.Enemies.Enemy Getbullet_puck(GraphicsDevice graphics)
        {
            // Enemy:
            GameEngine.Enemies.Enemy enemy = new GameEngine.Enemies.Enemy();

            // This call and the AnimationHelper on the next statement both read
            // "animations\\bullet_puck.xml". The doubled backslash is a C# escape for a single
            // backslash. If the asset moves, change both paths together so the sheet and the
            // animation data still come from the same file.
            enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\bullet_puck.xml");

            // The second argument is String.Empty. The modes below set AnimationName to "idle",
            // "glowing", "spin" and "dead", so keep those strings in step with the animation names
            // this XML file defines.
            enemy.animationHelper = new AnimationHelper("animations\\bullet_puck.xml", String.Empty);

            // The overridden box is 35 wide and 15 tall, more than twice as wide as it is high.
            // Both offsets set next are 0.
            enemy.OverrideWidth = 35;

            enemy.OverrideHeight = 15;

            enemy.OffsetX = 0;

            enemy.OffsetY = 0;

            // Both destroy flags are false here. The mode collision fields below name other mode
            // IDs instead: "forwardMove" names "spinningStart" and "spinningIdle" names "dead".
            enemy.DestroyOnCollion = false;

            enemy.DieOnCollisionWithRad = false;

            // One hit point and one damage point. All four TouchDamage flags that follow are true,
            // so no side of the box is excluded from touch damage.
            enemy.MaxHitPoints = 1;

            enemy.ShakeScreenOnDeath = false;

            enemy.DamagePoints = 1;

            enemy.TouchDamageTop = true;

            enemy.TouchDamageBottom = true;

            enemy.TouchDamageFront = true;

            enemy.TouchDamageBack = true;

            // Enum.Parse with ignoreCase true accepts "None" in any letter case. It throws
            // ArgumentException if ScrapType has no member of that name, so renaming the enum
            // member breaks this factory when it runs, not when it compiles.
            enemy.scrapType = (GameEngine.Enemies.Scrap.ScrapType)Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "None", true);

            // DrainDamage is 0, so the 1000 interval on the next setting is paired with a zero
            // amount.
            enemy.DrainDamage = 0;

            enemy.DrainDamageInterval = 1000;

            enemy.CanMoveRad = false;

            enemy.IsBoss = false;

            enemy.Name = "";

            // The enemy-level flag is true, and every one of the five modes below also sets
            // HasGravity to true. No mode in this file turns gravity off.
            enemy.HasGravity = true;

            enemy.Mass = 7.0f;

            enemy.DamageEffect = "None";

            enemy.DamageSound = "None";

            enemy.DeathSound = "None";

            // "enemies:2001" is stored exactly as written and is not parsed here. Direction
            // "same", X and Y of -1, and zero offsets complete the death-spawn settings.
            enemy.SpawnOnDeath = "enemies:2001";

            enemy.SpawnOnDeathDirection = "same";

            enemy.SpawnOnDeathX = -1;

            enemy.SpawnOnDeathY = -1;

            enemy.SpawnOnDeathOffsetX = 0;

            enemy.SpawnOnDeathOffsetY = 0;

            // The list is created empty and the modes are appended in source order. That puts
            // "idle" at index 0, then "forwardMove", "spinningStart", "dead", and "spinningIdle"
            // at index 4. "dead" is added before "spinningIdle" even though the chain reaches it
            // last.
            enemy.Modes = new List<EnemyMode>();

            // These four counters are added before any mode. Each mode then adds one more key,
            // built from "mode", its ID in lower case, and "count"; for example "forwardMove"
            // gives "modeforwardmovecount". That makes nine keys in all, and no two are the same.
            enemy.Counters.Add("jumpcount", 0);
            enemy.Counters.Add("hitradcount", 0);
            enemy.Counters.Add("hitbyradcount", 0);
            enemy.Counters.Add("spawnedenemycount", 0);

            // EnemyMode
            EnemyMode mode0 = new EnemyMode();

            mode0.ActAsCollisionTile = false;

            // "forwardMove" matches the ID given to mode1 below, and 10 is the value paired with
            // it. spinningStart uses the same value of 10 to name "spinningIdle".
            mode0.AfterXMilliseconds = "forwardMove";

            mode0.AfterXMillisecondsValue = 10;

            mode0.AlwaysFaceLeft = false;

            mode0.AlwaysFaceRad = false;

            // This mode's ID equals its animation name, "idle". "dead" does the same, while
            // "forwardMove", "spinningStart" and "spinningIdle" use "glowing", "spin" and "spin".
            mode0.AnimationName = "idle";

            mode0.HasGravity = true;

            mode0.ID = "idle";

            mode0.IgnoreWorldCollisions = false;

            // Idle pairs JumpForce 0.6f with JumpInterval 5. spinningStart keeps the same interval
            // with 2.0f, and the other three modes set both to zero.
            mode0.JumpForce = 0.6f;

            mode0.JumpInterval = 5;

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

            // The timed spawn target is "none" in all five modes. The direction, the -1
            // coordinates and the 1000 value that follow belong to a spawn that names no target.
            mode0.SpawnAfterXMilliseconds = "none";

            mode0.SpawnAfterXMillisecondsDirection = "same";

            mode0.SpawnAfterXMillisecondsOffsetX = 0;

            mode0.SpawnAfterXMillisecondsOffsetY = 0;

            mode0.SpawnAfterXMillisecondsSound = "None";

            mode0.SpawnAfterXMillisecondsValue = 1000;

            mode0.SpawnAfterXMillisecondsX = -1;

            mode0.SpawnAfterXMillisecondsY = -1;

            mode0.TurnAwayFromRad = false;

            // Each of the five modes parses "vulnerable" this way, ignoring case. If
            // EnemyVulnerability loses that member, the factory throws on its first run rather
            // than failing to compile.
            mode0.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);

            mode0.XFollowRad = false;

            mode0.XReverseAtEdge = false;

            mode0.XReverseAtScreenEdge = false;

            mode0.XReverseOnCollision = false;

            mode0.XReverseOnDamage = false;

            mode0.XReverseOnHitRad = false;

            mode0.XSinPeriod = 0;

            mode0.XSinRadius = 0;

            // Idle has XSpeed 50 with XSpeedMax 0. spinningStart uses 25, and forwardMove, dead
            // and spinningIdle all set XSpeed to 0.
            mode0.XSpeed = 50;

            mode0.XSpeedMax = 0;

            mode0.YFollowRad = false;

            mode0.YReverseAtEdge = false;

            mode0.YReverseAtScreenEdge = false;

            mode0.YReverseOnCollision = false;

            mode0.YReverseOnDamage = false;

            mode0.YReverseOnHitRad = false;

            mode0.YSinPeriod = 0;

            mode0.YSinRadius = 0;

            mode0.YSpeed = 0;

            mode0.YSpeedMax = 0;

            mode0.AlwaysFaceRight = false;

            mode0.IsLightSource = false;

            enemy.Counters.Add("modeidlecount", 0);

            enemy.Modes.Add(mode0);

            // EnemyMode
            EnemyMode mode1 = new EnemyMode();

            mode1.ActAsCollisionTile = false;

            // The timer target is "none", so 1001000 is paired with no mode name. "dead" uses the
            // same pair.
            mode1.AfterXMilliseconds = "none";

            mode1.AfterXMillisecondsValue = 1001000;

            mode1.AlwaysFaceLeft = false;

            mode1.AlwaysFaceRad = false;

            // "glowing" is used by this mode only. Its XSpeed and YSpeed are both 0.
            mode1.AnimationName = "glowing";

            mode1.HasGravity = true;

            mode1.ID = "forwardMove";

            mode1.IgnoreWorldCollisions = false;

            mode1.JumpForce = 0.0f;

            mode1.JumpInterval = 0;

            mode1.JumpTime = 0;

            mode1.LoopAnimation = true;

            mode1.MoveToDoneMode = "none";

            mode1.MoveToMilliseconds = 1000;

            mode1.MoveToX = -1;

            mode1.MoveToY = -1;

            mode1.OnAnimationEnded = "none";

            // All four collision sides name "spinningStart", the ID of mode2, and no other field
            // of this mode names a mode ID. The XReverseOnCollision and YReverseOnCollision flags
            // set true further down are the only reverse flags enabled in any of the five modes.
            mode1.OnCollisionBottom = "spinningStart";

            mode1.OnCollisionLeft = "spinningStart";

            mode1.OnCollisionRight = "spinningStart";

            mode1.OnCollisionTop = "spinningStart";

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

            mode1.OnXPixelsAwayRadBack = false;

            mode1.OnXPixelsAwayRadFront = false;

            mode1.OnXPixelsAwayRadValue = 0;

            mode1.OnXPixelsFromRad = "none";

            mode1.OnXPixelsFromRadBack = false;

            mode1.OnXPixelsFromRadFront = false;

            mode1.OnXPixelsFromRadValue = 0;

            mode1.OnYPixelsAwayRad = "none";

            mode1.OnYPixelsAwayRadAbove = false;

            mode1.OnYPixelsAwayRadBelow = false;

            mode1.OnYPixelsAwayRadValue = 0;

            mode1.OnYPixelsFromRad = "none";

            mode1.OnYPixelsFromRadAbove = false;

            mode1.OnYPixelsFromRadBelow = false;

            mode1.OnYPixelsFromRadValue = 0;

            mode1.SpawnAfterXMilliseconds = "none";

            mode1.SpawnAfterXMillisecondsDirection = "none";

            mode1.SpawnAfterXMillisecondsOffsetX = 0;

            mode1.SpawnAfterXMillisecondsOffsetY = 0;

            mode1.SpawnAfterXMillisecondsSound = "none";

            mode1.SpawnAfterXMillisecondsValue = 1000;

            mode1.SpawnAfterXMillisecondsX = -1;

            mode1.SpawnAfterXMillisecondsY = -1;

            mode1.TurnAwayFromRad = false;

            mode1.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);

            mode1.XFollowRad = false;

            mode1.XReverseAtEdge = false;

            mode1.XReverseAtScreenEdge = false;

            mode1.XReverseOnCollision = true;

            mode1.XReverseOnDamage = false;

            mode1.XReverseOnHitRad = false;

            mode1.XSinPeriod = 0;

            mode1.XSinRadius = 0;

            mode1.XSpeed = 0;

            mode1.XSpeedMax = 0;

            mode1.YFollowRad = false;

            mode1.YReverseAtEdge = false;

            mode1.YReverseAtScreenEdge = false;

            mode1.YReverseOnCollision = true;

            mode1.YReverseOnDamage = false;

            mode1.YReverseOnHitRad = false;

            mode1.YSinPeriod = 0;

            mode1.YSinRadius = 0;

            mode1.YSpeed = 0;

            // 3 is the only non-zero speed cap in the file. Every other XSpeedMax and YSpeedMax,
            // in all five modes, is 0.
            mode1.YSpeedMax = 3;

            mode1.AlwaysFaceRight = false;

            mode1.IsLightSource = false;

            enemy.Counters.Add("modeforwardmovecount", 0);


            enemy.Modes.Add(mode1);

            // EnemyMode
            EnemyMode mode2 = new EnemyMode();

            mode2.ActAsCollisionTile = false;

            // "spinningIdle" is named here with the value 10, the same pair idle uses to name
            // "forwardMove".
            mode2.AfterXMilliseconds = "spinningIdle";

            mode2.AfterXMillisecondsValue = 10;

            mode2.AlwaysFaceLeft = false;

            // spinningStart is the only mode with AlwaysFaceRad true. AlwaysFaceLeft and
            // AlwaysFaceRight stay false in all five modes.
            mode2.AlwaysFaceRad = true;

            mode2.AnimationName = "spin";

            mode2.HasGravity = true;

            mode2.ID = "spinningStart";

            mode2.IgnoreWorldCollisions = false;

            // 2.0f is a little over three times idle's 0.6f, with the same JumpInterval of 5.
            mode2.JumpForce = 2.0f;

            mode2.JumpInterval = 5;

            mode2.JumpTime = 0;

            mode2.LoopAnimation = true;

            mode2.MoveToDoneMode = "none";

            mode2.MoveToMilliseconds = 1000;

            mode2.MoveToX = -1;

            mode2.MoveToY = -1;

            mode2.OnAnimationEnded = "none";

            // All four collision fields of this mode are "none", so its timer field is the only
            // one that names another mode's ID.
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

            mode2.OnXPixelsAwayRadBack = false;

            mode2.OnXPixelsAwayRadFront = false;

            mode2.OnXPixelsAwayRadValue = 0;

            mode2.OnXPixelsFromRad = "none";

            mode2.OnXPixelsFromRadBack = false;

            mode2.OnXPixelsFromRadFront = false;

            mode2.OnXPixelsFromRadValue = 0;

            mode2.OnYPixelsAwayRad = "none";

            mode2.OnYPixelsAwayRadAbove = false;

            mode2.OnYPixelsAwayRadBelow = false;

            mode2.OnYPixelsAwayRadValue = 0;

            mode2.OnYPixelsFromRad = "none";

            mode2.OnYPixelsFromRadAbove = false;

            mode2.OnYPixelsFromRadBelow = false;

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

            mode2.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);

            mode2.XFollowRad = false;

            mode2.XReverseAtEdge = false;

            mode2.XReverseAtScreenEdge = false;

            mode2.XReverseOnCollision = false;

            mode2.XReverseOnDamage = false;

            mode2.XReverseOnHitRad = false;

            mode2.XSinPeriod = 0;

            mode2.XSinRadius = 0;

            mode2.XSpeed = 25;

            mode2.XSpeedMax = 0;

            mode2.YFollowRad = false;

            mode2.YReverseAtEdge = false;

            mode2.YReverseAtScreenEdge = false;

            mode2.YReverseOnCollision = false;

            mode2.YReverseOnDamage = false;

            mode2.YReverseOnHitRad = false;

            mode2.YSinPeriod = 0;

            mode2.YSinRadius = 0;

            mode2.YSpeed = 0;

            mode2.YSpeedMax = 0;

            mode2.AlwaysFaceRight = false;

            mode2.IsLightSource = false;

            enemy.Counters.Add("modespinningstartcount", 0);

            enemy.Modes.Add(mode2);

            // EnemyMode
            EnemyMode mode3 = new EnemyMode();

            mode3.ActAsCollisionTile = false;

            // "dead" names no other mode. Its timer, collision, condition, damage, hit-point,
            // distance and move-done fields are all "none". Its speeds and jump force are 0, and
            // its "dead" animation is set to loop.
            mode3.AfterXMilliseconds = "none";

            mode3.AfterXMillisecondsValue = 1001000;

            mode3.AlwaysFaceLeft = false;

            mode3.AlwaysFaceRad = false;

            mode3.AnimationName = "dead";

            mode3.HasGravity = true;

            // This ID is the string that all four collision fields of "spinningIdle" use, and no
            // other mode names it.
            mode3.ID = "dead";

            mode3.IgnoreWorldCollisions = false;

            mode3.JumpForce = 0.0f;

            mode3.JumpInterval = 0;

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

            mode3.OnXPixelsAwayRadBack = false;

            mode3.OnXPixelsAwayRadFront = false;

            mode3.OnXPixelsAwayRadValue = 0;

            mode3.OnXPixelsFromRad = "none";

            mode3.OnXPixelsFromRadBack = false;

            mode3.OnXPixelsFromRadFront = false;

            mode3.OnXPixelsFromRadValue = 0;

            mode3.OnYPixelsAwayRad = "none";

            mode3.OnYPixelsAwayRadAbove = false;

            mode3.OnYPixelsAwayRadBelow = false;

            mode3.OnYPixelsAwayRadValue = 0;

            mode3.OnYPixelsFromRad = "none";

            mode3.OnYPixelsFromRadAbove = false;

            mode3.OnYPixelsFromRadBelow = false;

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

            mode3.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);

            mode3.XFollowRad = false;

            mode3.XReverseAtEdge = false;

            mode3.XReverseAtScreenEdge = false;

            mode3.XReverseOnCollision = false;

            mode3.XReverseOnDamage = false;

            mode3.XReverseOnHitRad = false;

            mode3.XSinPeriod = 0;

            mode3.XSinRadius = 0;

            mode3.XSpeed = 0;

            mode3.XSpeedMax = 0;

            mode3.YFollowRad = false;

            mode3.YReverseAtEdge = false;

            mode3.YReverseAtScreenEdge = false;

            mode3.YReverseOnCollision = false;

            mode3.YReverseOnDamage = false;

            mode3.YReverseOnHitRad = false;

            mode3.YSinPeriod = 0;

            mode3.YSinRadius = 0;

            mode3.YSpeed = 0;

            mode3.YSpeedMax = 0;

            mode3.AlwaysFaceRight = false;

            mode3.IsLightSource = false;

            enemy.Counters.Add("modedeadcount", 0);

            enemy.Modes.Add(mode3);

            // EnemyMode
            EnemyMode mode4 = new EnemyMode();

            mode4.ActAsCollisionTile = false;

            mode4.AfterXMilliseconds = "none";

            mode4.AfterXMillisecondsValue = 10;

            mode4.AlwaysFaceLeft = false;

            mode4.AlwaysFaceRad = false;

            // spinningIdle reuses the "spin" animation of spinningStart but has XSpeed 0, no jump
            // force and AlwaysFaceRad false.
            mode4.AnimationName = "spin";

            mode4.HasGravity = true;

            mode4.ID = "spinningIdle";

            mode4.IgnoreWorldCollisions = false;

            mode4.JumpForce = 0.0f;

            mode4.JumpInterval = 0;

            mode4.JumpTime = 0;

            mode4.LoopAnimation = true;

            mode4.MoveToDoneMode = "none";

            mode4.MoveToMilliseconds = 1000;

            mode4.MoveToX = -1;

            mode4.MoveToY = -1;

            mode4.OnAnimationEnded = "none";

            // All four collision sides name "dead", the mode added at index 3. This is the last
            // link in the chain that starts at "idle".
            mode4.OnCollisionBottom = "dead";

            mode4.OnCollisionLeft = "dead";

            mode4.OnCollisionRight = "dead";

            mode4.OnCollisionTop = "dead";

            mode4.OnCondition = "none";

            mode4.OnConditionCounter = "none";

            mode4.OnConditionOperator = "none";

            mode4.OnConditionValue = 0;

            mode4.OnDamaged = "none";

            mode4.OnHitByRad = "";

            mode4.OnHitPointPercent = "none";

            mode4.OnHitPointPercentValue = 0;

            mode4.OnHitRad = "none";

            mode4.OnXPixelsAwayRad = "none";

            mode4.OnXPixelsAwayRadBack = false;

            mode4.OnXPixelsAwayRadFront = false;

            mode4.OnXPixelsAwayRadValue = 0;

            mode4.OnXPixelsFromRad = "none";

            mode4.OnXPixelsFromRadBack = false;

            mode4.OnXPixelsFromRadFront = false;

            mode4.OnXPixelsFromRadValue = 0;

            mode4.OnYPixelsAwayRad = "none";

            mode4.OnYPixelsAwayRadAbove = false;

            mode4.OnYPixelsAwayRadBelow = false;

            mode4.OnYPixelsAwayRadValue = 0;

            mode4.OnYPixelsFromRad = "none";

            mode4.OnYPixelsFromRadAbove = false;

            mode4.OnYPixelsFromRadBelow = false;

            mode4.OnYPixelsFromRadValue = 0;

            mode4.SpawnAfterXMilliseconds = "none";

            mode4.SpawnAfterXMillisecondsDirection = "none";

            mode4.SpawnAfterXMillisecondsOffsetX = 0;

            mode4.SpawnAfterXMillisecondsOffsetY = 0;

            mode4.SpawnAfterXMillisecondsSound = "none";

            mode4.SpawnAfterXMillisecondsValue = 1000;

            mode4.SpawnAfterXMillisecondsX = -1;

            mode4.SpawnAfterXMillisecondsY = -1;

            mode4.TurnAwayFromRad = false;

            mode4.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);

            mode4.XFollowRad = false;

            mode4.XReverseAtEdge = false;

            mode4.XReverseAtScreenEdge = false;

            mode4.XReverseOnCollision = false;

            mode4.XReverseOnDamage = false;

            mode4.XReverseOnHitRad = false;

            mode4.XSinPeriod = 0;

            mode4.XSinRadius = 0;

            mode4.XSpeed = 0;

            mode4.XSpeedMax = 0;

            mode4.YFollowRad = false;

            mode4.YReverseAtEdge = false;

            mode4.YReverseAtScreenEdge = false;

            mode4.YReverseOnCollision = false;

            mode4.YReverseOnDamage = false;

            mode4.YReverseOnHitRad = false;

            mode4.YSinPeriod = 0;

            mode4.YSinRadius = 0;

            mode4.YSpeed = 0;

            mode4.YSpeedMax = 0;

            mode4.AlwaysFaceRight = false;

            mode4.IsLightSource = false;

            // This is the ninth and last counter added.
            enemy.Counters.Add("modespinningidlecount", 0);

            enemy.Modes.Add(mode4);

            // The enemy is returned with five modes and nine counters. Nothing here draws it or
            // places it in the world.
            return enemy;
        }
    }

}
