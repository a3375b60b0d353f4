/*
 * Builds one configured Enemy for the lightning bullet. It loads the sprite sheet and animation
 * data from a single XML file, then sets fixed body, damage and spawn-on-death values. It then
 * appends five EnemyMode objects whose AfterXMilliseconds strings name each other's IDs in a
 * chain: idle, setPosition, warningSpawn, strike, dead. After each mode's fields are set and
 * before it joins Modes, a zeroed counter keyed from its ID is added. The method keeps no state of
 * its own, so every call returns a new Enemy with new modes and counters.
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
        /// Returns a fresh Enemy on each call. The graphics argument is passed only to
        /// Utilities.GetSpritesheetFromXml and nothing else here uses it. Every Enum.Parse below
        /// runs when the enemy is built, so a mistyped name string throws ArgumentException at that
        /// point rather than failing at compile time.
        /// </summary>
        public static Enemy Getbullet_lightning(GraphicsDevice graphics)
        {
            // Counters is used below without being assigned in this method, so it must already be
            // non-null on a new Enemy. Modes, by contrast, gets its list assigned further down.
            Enemy enemy = new Enemy();

            // The sprite sheet and the AnimationHelper take the same XML path, so renaming the
            // asset means changing both calls. The escaped \\ in the literal yields a single
            // backslash in the path.
            enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\bullet_lightning.xml");
            enemy.animationHelper = new AnimationHelper("animations\\bullet_lightning.xml", string.Empty);

            // The override box is 60 wide and 720 tall, twelve times taller than wide. OffsetY
            // shifts it by 80, the same 80 the strike mode later uses as its spawn Y offset.
            enemy.OverrideWidth = 60;
            enemy.OverrideHeight = 720;
            enemy.OffsetX = 0;
            enemy.OffsetY = 80;

            enemy.DestroyOnCollion = false;
            enemy.DieOnCollisionWithRad = false;
            // MaxHitPoints is 1. Which modes can lose that point is decided per mode by the
            // Vulnerability values set further down.
            enemy.MaxHitPoints = 1;
            enemy.ShakeScreenOnDeath = false;
            // DamagePoints is 9, and all four TouchDamage flags are true, so contact on top,
            // bottom, front and back is each flagged for damage. Clearing one flag leaves that
            // side's contact unflagged while the other three stay set.
            enemy.DamagePoints = 9;
            enemy.TouchDamageTop = true;
            enemy.TouchDamageBottom = true;
            enemy.TouchDamageFront = true;
            enemy.TouchDamageBack = true;
            // Enum.Parse with ignoreCase true matches "None" in any casing, and the result is cast
            // to Scrap.ScrapType. A name that is not a member of that enum throws
            // ArgumentException. The same pattern is used for each mode's Vulnerability below.
            enemy.scrapType = (Scrap.ScrapType)Enum.Parse(typeof(Scrap.ScrapType), "None", true);

            // DrainDamage is 0, so the 1000 interval beside it is paired with a zero amount in
            // this setup.
            enemy.DrainDamage = 0;
            enemy.DrainDamageInterval = 1000;
            enemy.CanMoveRad = false;
            enemy.IsBoss = false;
            enemy.Name = "";
            // Gravity is off on the enemy and in each of the five modes. Every mode also sets
            // IgnoreWorldCollisions to true and has all four OnCollision fields set to "none".
            enemy.HasGravity = false;
            // Mass is set to 16 even though gravity is off here and in every mode.
            enemy.Mass = 16f;

            // Effect and sound names are plain strings stored as given. "None" is a literal string
            // here, not null, so code that reads these fields sees a non-null value.
            enemy.DamageEffect = "ImpactDebrisDark";

            enemy.DamageSound = "None";
            enemy.DeathSound = "None";

            // SpawnOnDeath is "none", with X and Y at -1 and zero offsets. The same -1 pair
            // appears in each mode's MoveToX/MoveToY and SpawnAfterXMillisecondsX/Y fields.
            enemy.SpawnOnDeath = "none";
            enemy.SpawnOnDeathDirection = "same";
            enemy.SpawnOnDeathX = -1;
            enemy.SpawnOnDeathY = -1;
            enemy.SpawnOnDeathOffsetX = 0;
            enemy.SpawnOnDeathOffsetY = 0;

            // Modes gets a new list here, so the order of the Add calls below fixes the list
            // order: idle at index 0, setPosition at 1, warningSpawn at 2, strike at 3 and dead at
            // 4.
            enemy.Modes = new List<EnemyMode>();
            // These four counters start at 0 under fixed names. The five per-mode counters are
            // added later, one just before each mode is appended.
            enemy.Counters.Add("jumpcount", 0);
            enemy.Counters.Add("hitradcount", 0);
            enemy.Counters.Add("hitbyradcount", 0);
            enemy.Counters.Add("spawnedenemycount", 0);

            // The idle mode is the first in the list. Its AfterXMilliseconds names the setPosition
            // mode with a value of 1000, and it plays the looping idle animation.
            EnemyMode enemyMode1 = new EnemyMode();
            enemyMode1.ActAsCollisionTile = false;
            enemyMode1.AfterXMilliseconds = "setPosition";
            enemyMode1.AfterXMillisecondsValue = 1000;
            enemyMode1.AlwaysFaceLeft = false;
            enemyMode1.AlwaysFaceRad = true;
            enemyMode1.AnimationName = "idle";
            enemyMode1.HasGravity = false;
            enemyMode1.ID = "idle";
            enemyMode1.IgnoreWorldCollisions = true;
            enemyMode1.JumpForce = 0f;
            enemyMode1.JumpInterval = 0;
            enemyMode1.JumpTime = 0;
            enemyMode1.LoopAnimation = true;
            enemyMode1.MoveToDoneMode = "none";
            enemyMode1.MoveToMilliseconds = 1000;
            enemyMode1.MoveToX = -1;
            enemyMode1.MoveToY = -1;
            enemyMode1.OnAnimationEnded = "none";
            enemyMode1.OnCollisionBottom = "none";
            enemyMode1.OnCollisionLeft = "none";
            enemyMode1.OnCollisionRight = "none";
            enemyMode1.OnCollisionTop = "none";
            enemyMode1.OnCondition = "none";
            enemyMode1.OnConditionCounter = "none";
            // Here OnConditionOperator is "greater than", while OnCondition and OnConditionCounter
            // are both "none". The four later modes set the operator to "none" instead.
            enemyMode1.OnConditionOperator = "greater than";
            enemyMode1.OnConditionValue = 0;
            enemyMode1.OnDamaged = "none";
            enemyMode1.OnHitByRad = "";
            enemyMode1.OnHitPointPercent = "none";
            enemyMode1.OnHitPointPercentValue = 0;
            enemyMode1.OnHitRad = "none";
            enemyMode1.OnXPixelsAwayRad = "none";
            enemyMode1.OnXPixelsAwayRadBack = true;
            enemyMode1.OnXPixelsAwayRadFront = true;
            enemyMode1.OnXPixelsAwayRadValue = 0;
            enemyMode1.OnXPixelsFromRad = "none";
            enemyMode1.OnXPixelsFromRadBack = true;
            enemyMode1.OnXPixelsFromRadFront = true;
            enemyMode1.OnXPixelsFromRadValue = 0;
            enemyMode1.OnYPixelsAwayRad = "none";
            enemyMode1.OnYPixelsAwayRadAbove = true;
            enemyMode1.OnYPixelsAwayRadBelow = true;
            enemyMode1.OnYPixelsAwayRadValue = 0;
            enemyMode1.OnYPixelsFromRad = "none";
            enemyMode1.OnYPixelsFromRadAbove = true;
            enemyMode1.OnYPixelsFromRadBelow = true;
            enemyMode1.OnYPixelsFromRadValue = 0;
            enemyMode1.SpawnAfterXMilliseconds = "none";
            enemyMode1.SpawnAfterXMillisecondsDirection = "same";
            enemyMode1.SpawnAfterXMillisecondsOffsetX = 0;
            enemyMode1.SpawnAfterXMillisecondsOffsetY = 0;
            enemyMode1.SpawnAfterXMillisecondsSound = "None";
            // No spawn is named, because SpawnAfterXMilliseconds is "none". The 2000 value and the
            // -1 position therefore have no spawn target in this mode.
            enemyMode1.SpawnAfterXMillisecondsValue = 2000;
            enemyMode1.SpawnAfterXMillisecondsX = -1;
            enemyMode1.SpawnAfterXMillisecondsY = -1;
            enemyMode1.TurnAwayFromRad = false;
            // The lowercase name is matched case-insensitively against EnemyVulnerability. Four of
            // the five modes use this invulnerableignoreeverything value; only strike differs.
            enemyMode1.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerableignoreeverything", true);
            enemyMode1.XFollowRad = true;
            enemyMode1.XReverseAtEdge = false;
            enemyMode1.XReverseAtScreenEdge = false;
            enemyMode1.XReverseOnCollision = false;
            enemyMode1.XReverseOnDamage = false;
            enemyMode1.XReverseOnHitRad = false;
            enemyMode1.XSinPeriod = 0f;
            enemyMode1.XSinRadius = 0f;
            // This XSpeed of 20, together with XFollowRad being true, is the only nonzero
            // horizontal speed in the five modes. setPosition, warningSpawn, strike and dead all
            // set XSpeed to 0.
            enemyMode1.XSpeed = 20f;
            enemyMode1.XSpeedMax = 0f;
            enemyMode1.YFollowRad = false;
            enemyMode1.YReverseAtEdge = false;
            enemyMode1.YReverseAtScreenEdge = false;
            enemyMode1.YReverseOnCollision = false;
            enemyMode1.YReverseOnDamage = false;
            enemyMode1.YReverseOnHitRad = false;
            enemyMode1.YSinPeriod = 0f;
            enemyMode1.YSinRadius = 0f;
            enemyMode1.YSpeed = 0f;
            enemyMode1.YSpeedMax = 0f;
            enemyMode1.AlwaysFaceRight = false;
            enemyMode1.IsLightSource = false;
            // The key is "mode", then the lowercased ID, then "count". For example, ID "idle"
            // gives "modeidlecount", and "setPosition" gives "modesetpositioncount".
            enemy.Counters.Add("modeidlecount", 0);

            // idle is appended at index 0, after its counter has been added.
            enemy.Modes.Add(enemyMode1);

            // The setPosition mode. Its AfterXMilliseconds names warningSpawn with a value of only
            // 50, the shortest in the chain. It plays the puff animation with zero speed on both
            // axes while XFollowRad stays true.
            EnemyMode enemyMode2 = new EnemyMode();
            enemyMode2.ActAsCollisionTile = false;
            enemyMode2.AfterXMilliseconds = "warningSpawn";
            enemyMode2.AfterXMillisecondsValue = 50;
            enemyMode2.AlwaysFaceLeft = false;
            enemyMode2.AlwaysFaceRad = true;
            enemyMode2.AnimationName = "puff";
            enemyMode2.HasGravity = false;
            enemyMode2.ID = "setPosition";
            enemyMode2.IgnoreWorldCollisions = true;
            enemyMode2.JumpForce = 0f;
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
            // From this mode on, OnConditionOperator is "none", to match OnCondition and
            // OnConditionCounter, which are also "none".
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
            enemyMode2.SpawnAfterXMilliseconds = "none";
            // SpawnAfterXMillisecondsDirection and SpawnAfterXMillisecondsSound are lowercase
            // "none" here, where idle used "same" and "None". SpawnAfterXMilliseconds is "none" in
            // both modes, so neither names a spawn.
            enemyMode2.SpawnAfterXMillisecondsDirection = "none";
            enemyMode2.SpawnAfterXMillisecondsOffsetX = 0;
            enemyMode2.SpawnAfterXMillisecondsOffsetY = 0;
            enemyMode2.SpawnAfterXMillisecondsSound = "none";
            enemyMode2.SpawnAfterXMillisecondsValue = 2000;
            enemyMode2.SpawnAfterXMillisecondsX = -1;
            enemyMode2.SpawnAfterXMillisecondsY = -1;
            enemyMode2.TurnAwayFromRad = false;
            enemyMode2.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerableignoreeverything", true);
            enemyMode2.XFollowRad = true;
            enemyMode2.XReverseAtEdge = false;
            enemyMode2.XReverseAtScreenEdge = false;
            enemyMode2.XReverseOnCollision = false;
            enemyMode2.XReverseOnDamage = false;
            enemyMode2.XReverseOnHitRad = false;
            enemyMode2.XSinPeriod = 0f;
            enemyMode2.XSinRadius = 0f;
            enemyMode2.XSpeed = 0f;
            enemyMode2.XSpeedMax = 0f;
            enemyMode2.YFollowRad = false;
            enemyMode2.YReverseAtEdge = false;
            enemyMode2.YReverseAtScreenEdge = false;
            enemyMode2.YReverseOnCollision = false;
            enemyMode2.YReverseOnDamage = false;
            enemyMode2.YReverseOnHitRad = false;
            enemyMode2.YSinPeriod = 0f;
            enemyMode2.YSinRadius = 0f;
            enemyMode2.YSpeed = 0f;
            enemyMode2.YSpeedMax = 0f;
            enemyMode2.AlwaysFaceRight = false;
            enemyMode2.IsLightSource = false;
            // The counter key follows the lowercasing rule, so the camel-cased ID "setPosition"
            // becomes "modesetpositioncount".
            enemy.Counters.Add("modesetpositioncount", 0);

            enemy.Modes.Add(enemyMode2);

            // The warningSpawn mode. Its AfterXMilliseconds names strike with a value of 1350, the
            // longest in the chain, and it reuses the puff animation from setPosition.
            EnemyMode enemyMode3 = new EnemyMode();
            enemyMode3.ActAsCollisionTile = false;
            enemyMode3.AfterXMilliseconds = "strike";
            enemyMode3.AfterXMillisecondsValue = 1350;
            enemyMode3.AlwaysFaceLeft = false;
            enemyMode3.AlwaysFaceRad = true;
            enemyMode3.AnimationName = "puff";
            enemyMode3.HasGravity = false;
            enemyMode3.ID = "warningSpawn";
            enemyMode3.IgnoreWorldCollisions = true;
            enemyMode3.JumpForce = 0f;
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
            // The spawn string is an "enemies:" prefix followed by a number. Its
            // SpawnAfterXMillisecondsValue of 1300 is 50 below this mode's AfterXMillisecondsValue
            // of 1350. It is paired with the sound "buildup" and the direction "same".
            enemyMode3.SpawnAfterXMilliseconds = "enemies:2010";
            enemyMode3.SpawnAfterXMillisecondsDirection = "same";
            enemyMode3.SpawnAfterXMillisecondsOffsetX = 0;
            enemyMode3.SpawnAfterXMillisecondsOffsetY = 0;
            enemyMode3.SpawnAfterXMillisecondsSound = "buildup";
            enemyMode3.SpawnAfterXMillisecondsValue = 1300;
            enemyMode3.SpawnAfterXMillisecondsX = -1;
            enemyMode3.SpawnAfterXMillisecondsY = -1;
            enemyMode3.TurnAwayFromRad = false;
            enemyMode3.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerableignoreeverything", true);
            // XFollowRad stays true in this mode, and YFollowRad is also set to true. warningSpawn
            // is the first mode in the list with both follow flags on.
            enemyMode3.XFollowRad = true;
            enemyMode3.XReverseAtEdge = false;
            enemyMode3.XReverseAtScreenEdge = false;
            enemyMode3.XReverseOnCollision = false;
            enemyMode3.XReverseOnDamage = false;
            enemyMode3.XReverseOnHitRad = false;
            enemyMode3.XSinPeriod = 0f;
            enemyMode3.XSinRadius = 0f;
            enemyMode3.XSpeed = 0f;
            enemyMode3.XSpeedMax = 0f;
            enemyMode3.YFollowRad = true;
            enemyMode3.YReverseAtEdge = false;
            enemyMode3.YReverseAtScreenEdge = false;
            enemyMode3.YReverseOnCollision = false;
            enemyMode3.YReverseOnDamage = false;
            enemyMode3.YReverseOnHitRad = false;
            enemyMode3.YSinPeriod = 0f;
            enemyMode3.YSinRadius = 0f;
            enemyMode3.YSpeed = 0f;
            enemyMode3.YSpeedMax = 0f;
            enemyMode3.AlwaysFaceRight = false;
            enemyMode3.IsLightSource = false;
            // The key is "modewarningspawncount", made by lowercasing the camel-cased ID
            // warningSpawn.
            enemy.Counters.Add("modewarningspawncount", 0);

            enemy.Modes.Add(enemyMode3);

            // The strike mode. Its AfterXMilliseconds names dead with a value of 100, and it plays
            // the strike animation in a loop.
            EnemyMode enemyMode4 = new EnemyMode();
            enemyMode4.ActAsCollisionTile = false;
            enemyMode4.AfterXMilliseconds = "dead";
            enemyMode4.AfterXMillisecondsValue = 100;
            enemyMode4.AlwaysFaceLeft = false;
            enemyMode4.AlwaysFaceRad = true;
            enemyMode4.AnimationName = "strike";
            enemyMode4.HasGravity = false;
            enemyMode4.ID = "strike";
            enemyMode4.IgnoreWorldCollisions = true;
            enemyMode4.JumpForce = 0f;
            enemyMode4.JumpInterval = 0;
            enemyMode4.JumpTime = 0;
            enemyMode4.LoopAnimation = true;
            enemyMode4.MoveToDoneMode = "none";
            enemyMode4.MoveToMilliseconds = 1000;
            enemyMode4.MoveToX = -1;
            enemyMode4.MoveToY = -1;
            enemyMode4.OnAnimationEnded = "none";
            enemyMode4.OnCollisionBottom = "none";
            enemyMode4.OnCollisionLeft = "none";
            enemyMode4.OnCollisionRight = "none";
            enemyMode4.OnCollisionTop = "none";
            enemyMode4.OnCondition = "none";
            enemyMode4.OnConditionCounter = "none";
            enemyMode4.OnConditionOperator = "none";
            enemyMode4.OnConditionValue = 0;
            enemyMode4.OnDamaged = "none";
            enemyMode4.OnHitByRad = "";
            enemyMode4.OnHitPointPercent = "none";
            enemyMode4.OnHitPointPercentValue = 0;
            enemyMode4.OnHitRad = "none";
            enemyMode4.OnXPixelsAwayRad = "none";
            enemyMode4.OnXPixelsAwayRadBack = true;
            enemyMode4.OnXPixelsAwayRadFront = true;
            enemyMode4.OnXPixelsAwayRadValue = 0;
            enemyMode4.OnXPixelsFromRad = "none";
            enemyMode4.OnXPixelsFromRadBack = true;
            enemyMode4.OnXPixelsFromRadFront = true;
            enemyMode4.OnXPixelsFromRadValue = 0;
            enemyMode4.OnYPixelsAwayRad = "none";
            enemyMode4.OnYPixelsAwayRadAbove = true;
            enemyMode4.OnYPixelsAwayRadBelow = true;
            enemyMode4.OnYPixelsAwayRadValue = 0;
            enemyMode4.OnYPixelsFromRad = "none";
            enemyMode4.OnYPixelsFromRadAbove = true;
            enemyMode4.OnYPixelsFromRadBelow = true;
            enemyMode4.OnYPixelsFromRadValue = 0;
            // This spawn uses the same "enemies:" prefix form as warningSpawn but a different
            // number. Its SpawnAfterXMillisecondsValue of 50 is half this mode's 100
            // AfterXMillisecondsValue. OffsetY is 80, matching enemy.OffsetY, and the sound is
            // "explosion".
            enemyMode4.SpawnAfterXMilliseconds = "enemies:2015";
            enemyMode4.SpawnAfterXMillisecondsDirection = "same";
            enemyMode4.SpawnAfterXMillisecondsOffsetX = 0;
            enemyMode4.SpawnAfterXMillisecondsOffsetY = 80;
            enemyMode4.SpawnAfterXMillisecondsSound = "explosion";
            enemyMode4.SpawnAfterXMillisecondsValue = 50;
            enemyMode4.SpawnAfterXMillisecondsX = -1;
            enemyMode4.SpawnAfterXMillisecondsY = -1;
            enemyMode4.TurnAwayFromRad = false;
            // Only this mode is parsed as "vulnerable". The single hit point from MaxHitPoints is
            // exposed only while strike is the active mode, which spans its
            // AfterXMillisecondsValue of 100.
            enemyMode4.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            enemyMode4.XFollowRad = true;
            enemyMode4.XReverseAtEdge = false;
            enemyMode4.XReverseAtScreenEdge = false;
            enemyMode4.XReverseOnCollision = false;
            enemyMode4.XReverseOnDamage = false;
            enemyMode4.XReverseOnHitRad = false;
            enemyMode4.XSinPeriod = 0f;
            enemyMode4.XSinRadius = 0f;
            enemyMode4.XSpeed = 0f;
            enemyMode4.XSpeedMax = 0f;
            // YFollowRad is true here as in warningSpawn. Those two are the only modes with both
            // follow flags set.
            enemyMode4.YFollowRad = true;
            enemyMode4.YReverseAtEdge = false;
            enemyMode4.YReverseAtScreenEdge = false;
            enemyMode4.YReverseOnCollision = false;
            enemyMode4.YReverseOnDamage = false;
            enemyMode4.YReverseOnHitRad = false;
            enemyMode4.YSinPeriod = 0f;
            enemyMode4.YSinRadius = 0f;
            enemyMode4.YSpeed = 0f;
            enemyMode4.YSpeedMax = 0f;
            enemyMode4.AlwaysFaceRight = false;
            enemyMode4.IsLightSource = false;
            // The key is "modestrikecount", built by the same rule from the ID strike.
            enemy.Counters.Add("modestrikecount", 0);

            enemy.Modes.Add(enemyMode4);

            // The dead mode is the last in the chain. Its AfterXMilliseconds is "none", so unlike
            // the other four it names no following mode ID. Its AfterXMillisecondsValue of 10 has
            // no target mode in this list.
            EnemyMode enemyMode5 = new EnemyMode();
            enemyMode5.ActAsCollisionTile = false;
            enemyMode5.AfterXMilliseconds = "none";
            enemyMode5.AfterXMillisecondsValue = 10;
            enemyMode5.AlwaysFaceLeft = false;
            enemyMode5.AlwaysFaceRad = true;
            enemyMode5.AnimationName = "dead";
            enemyMode5.HasGravity = false;
            enemyMode5.ID = "dead";
            enemyMode5.IgnoreWorldCollisions = true;
            enemyMode5.JumpForce = 0f;
            enemyMode5.JumpInterval = 0;
            enemyMode5.JumpTime = 0;
            // LoopAnimation is false only in this mode. The dead animation is the one animation
            // here marked not to repeat; the other four modes loop theirs.
            enemyMode5.LoopAnimation = false;
            enemyMode5.MoveToDoneMode = "none";
            enemyMode5.MoveToMilliseconds = 1000;
            enemyMode5.MoveToX = -1;
            enemyMode5.MoveToY = -1;
            enemyMode5.OnAnimationEnded = "none";
            enemyMode5.OnCollisionBottom = "none";
            enemyMode5.OnCollisionLeft = "none";
            enemyMode5.OnCollisionRight = "none";
            enemyMode5.OnCollisionTop = "none";
            enemyMode5.OnCondition = "none";
            enemyMode5.OnConditionCounter = "none";
            enemyMode5.OnConditionOperator = "none";
            enemyMode5.OnConditionValue = 0;
            enemyMode5.OnDamaged = "none";
            enemyMode5.OnHitByRad = "";
            enemyMode5.OnHitPointPercent = "none";
            enemyMode5.OnHitPointPercentValue = 0;
            enemyMode5.OnHitRad = "none";
            enemyMode5.OnXPixelsAwayRad = "none";
            enemyMode5.OnXPixelsAwayRadBack = true;
            enemyMode5.OnXPixelsAwayRadFront = true;
            enemyMode5.OnXPixelsAwayRadValue = 0;
            enemyMode5.OnXPixelsFromRad = "none";
            enemyMode5.OnXPixelsFromRadBack = true;
            enemyMode5.OnXPixelsFromRadFront = true;
            enemyMode5.OnXPixelsFromRadValue = 0;
            enemyMode5.OnYPixelsAwayRad = "none";
            enemyMode5.OnYPixelsAwayRadAbove = true;
            enemyMode5.OnYPixelsAwayRadBelow = true;
            enemyMode5.OnYPixelsAwayRadValue = 0;
            enemyMode5.OnYPixelsFromRad = "none";
            enemyMode5.OnYPixelsFromRadAbove = true;
            enemyMode5.OnYPixelsFromRadBelow = true;
            enemyMode5.OnYPixelsFromRadValue = 0;
            enemyMode5.SpawnAfterXMilliseconds = "none";
            enemyMode5.SpawnAfterXMillisecondsDirection = "none";
            enemyMode5.SpawnAfterXMillisecondsOffsetX = 0;
            enemyMode5.SpawnAfterXMillisecondsOffsetY = 0;
            enemyMode5.SpawnAfterXMillisecondsSound = "none";
            enemyMode5.SpawnAfterXMillisecondsValue = 2000;
            enemyMode5.SpawnAfterXMillisecondsX = -1;
            enemyMode5.SpawnAfterXMillisecondsY = -1;
            enemyMode5.TurnAwayFromRad = false;
            // This mode returns to invulnerableignoreeverything after strike. The hit point is
            // therefore exposed again only if strike becomes active again.
            enemyMode5.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerableignoreeverything", true);
            enemyMode5.XFollowRad = true;
            enemyMode5.XReverseAtEdge = false;
            enemyMode5.XReverseAtScreenEdge = false;
            enemyMode5.XReverseOnCollision = false;
            enemyMode5.XReverseOnDamage = false;
            enemyMode5.XReverseOnHitRad = false;
            enemyMode5.XSinPeriod = 0f;
            enemyMode5.XSinRadius = 0f;
            enemyMode5.XSpeed = 0f;
            enemyMode5.XSpeedMax = 0f;
            // YFollowRad goes back to false here, so warningSpawn and strike remain the only modes
            // with it set, while XFollowRad is true in all five.
            enemyMode5.YFollowRad = false;
            enemyMode5.YReverseAtEdge = false;
            enemyMode5.YReverseAtScreenEdge = false;
            enemyMode5.YReverseOnCollision = false;
            enemyMode5.YReverseOnDamage = false;
            enemyMode5.YReverseOnHitRad = false;
            enemyMode5.YSinPeriod = 0f;
            enemyMode5.YSinRadius = 0f;
            enemyMode5.YSpeed = 0f;
            enemyMode5.YSpeedMax = 0f;
            enemyMode5.AlwaysFaceRight = false;
            enemyMode5.IsLightSource = false;
            // The key is "modedeadcount", the fifth and last per-mode counter.
            enemy.Counters.Add("modedeadcount", 0);

            // dead is appended last, at index 4 in Modes.
            enemy.Modes.Add(enemyMode5);

            // The returned Enemy holds five modes and nine counters, all set to 0: the four fixed
            // counters plus one counter per mode.
            return enemy;
        }

    }
}
