/*
 * Builds a fresh Enemy on each call. It loads the sprite sheet and animation data from one XML
 * asset, sets fixed stats, fills the counter table, and appends five EnemyMode objects. The modes
 * refer to one another only through ID strings. idle names attack, attack names attackCooldown,
 * and attackCooldown names idle again. The first three also name deadStart in their hit-point
 * field, and deadStart names deadEnd when its animation ends. The GraphicsDevice is used only for
 * the sprite-sheet load, and each call builds its own Enemy, Modes list and EnemyMode objects.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using GameEngine.Enemies.Scrap;
using GameEngine.Particles;
using Microsoft.Xna.Framework.Audio;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
        /// <summary>
        /// Apart from the XML asset and whatever defaults Enemy and EnemyMode set in their
        /// constructors, every value comes from a literal below. Two calls therefore produce
        /// enemies configured identically but not sharing a Modes list or mode objects. graphics is
        /// passed on to the sprite-sheet loader and used nowhere else.
        /// </summary>
        public static Enemy GetoilBarrel(GraphicsDevice graphics)
        {
            var returnEnemy = new Enemy();

            // The sprite sheet and the animation helper are both built from the same XML path.
            // When the asset is replaced, change both strings together so the frames and the
            // animation data still come from one file.
            returnEnemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\OilBarrel.xml");
            returnEnemy.animationHelper = new AnimationHelper("animations\\OilBarrel.xml", string.Empty);
            returnEnemy.OverrideWidth = -1;
            returnEnemy.OverrideHeight = -1;
            returnEnemy.OffsetX = 0;
            returnEnemy.OffsetY = 0;
            returnEnemy.DestroyOnCollion = false;
            returnEnemy.DieOnCollisionWithRad = false;
            // This pairs with OnHitPointPercentValue 25 in the idle, attack and attackCooldown
            // modes. Read as a percentage of this maximum, 25 of 8 hit points is 2.
            returnEnemy.MaxHitPoints = 8;
            returnEnemy.ShakeScreenOnDeath = false;
            returnEnemy.DamagePoints = 1;
            // All four touch-damage sides are switched on. No side of the enemy is exempt from the
            // DamagePoints value set just above.
            returnEnemy.TouchDamageTop = true;
            returnEnemy.TouchDamageBottom = true;
            returnEnemy.TouchDamageFront = true;
            returnEnemy.TouchDamageBack = true;
            // Enum.Parse with ignoreCase true accepts any casing of the member name. It throws
            // ArgumentException if ScrapType has no member called SmallScrap, so a renamed enum
            // member fails here at construction time, not at compile time.
            returnEnemy.scrapType = (ScrapType)Enum.Parse(typeof(ScrapType),"SmallScrap", true);
            returnEnemy.DrainDamage = 0;
            returnEnemy.DrainDamageInterval = 1000;
            returnEnemy.CanMoveRad = false;
            returnEnemy.IsBoss = false;
            returnEnemy.Name = "";
            // The enemy-level flag is false. Every mode below sets its own HasGravity, and all of
            // them set it true except deadStart.
            returnEnemy.HasGravity = false;
            returnEnemy.Mass = 10f;
            returnEnemy.DamageEffect = "Blood";
            returnEnemy.DamageSound = "damage";
            returnEnemy.DeathSound = "smallDeath";
            // Uses the same "enemies:" prefix-and-number form as the SpawnAfterXMilliseconds
            // targets in the attack, deadStart and deadEnd modes. The -1 coordinates and zero
            // offsets below match the values those modes use for their own spawn X and Y.
            returnEnemy.SpawnOnDeath = "enemies:1033";
            returnEnemy.SpawnOnDeathDirection = "same";
            returnEnemy.SpawnOnDeathX = -1;
            returnEnemy.SpawnOnDeathY = -1;
            returnEnemy.SpawnOnDeathOffsetX = 0;
            returnEnemy.SpawnOnDeathOffsetY = 0;
            // Modes has to be assigned before any of the Modes.Add calls further down. Because a
            // new list is created here on every call, the five modes belong to this enemy alone.
            returnEnemy.Modes = new List<EnemyMode>();

            // Counters is never assigned in this method, so it must already exist on a new Enemy
            // or this Add throws NullReferenceException. These four keys belong to no single mode.
            // Each mode block adds one more key of the form "mode" + lowercased ID + "count".
            returnEnemy.Counters.Add("jumpcount", 0);
            returnEnemy.Counters.Add("hitradcount", 0);
            returnEnemy.Counters.Add("hitbyradcount", 0);
            returnEnemy.Counters.Add("spawnedenemycount", 0);

            // First mode, with ID idle, although it plays the "walk" animation and keeps
            // horizontal speed values. It names "attack" in two fields: AfterXMilliseconds with
            // value 3000, and OnXPixelsFromRad with value 250. Its hit-point field names
            // deadStart.
            var thisMode = new EnemyMode();

            thisMode.ActAsCollisionTile = false;
            // The string is the ID given to the second mode below. Transitions here are plain
            // strings matched against other modes' ID values, so renaming an ID means updating
            // every field that names it.
            thisMode.AfterXMilliseconds = "attack";
            thisMode.AfterXMillisecondsValue = 3000;
            thisMode.AlwaysFaceLeft = false;
            thisMode.AlwaysFaceRad = false;
            thisMode.AnimationName = "walk";
            thisMode.HasGravity = true;
            thisMode.ID = "idle";
            thisMode.IgnoreWorldCollisions = false;
            thisMode.JumpForce = 0f;
            thisMode.JumpInterval = 0;
            thisMode.JumpTime = 0;
            thisMode.LoopAnimation = true;
            thisMode.MoveToDoneMode = "none";
            thisMode.MoveToMilliseconds = 1000;
            thisMode.MoveToX = -1;
            thisMode.MoveToY = -1;
            thisMode.OnAnimationEnded = "none";
            thisMode.OnCollisionBottom = "none";
            thisMode.OnCollisionLeft = "none";
            thisMode.OnCollisionRight = "none";
            thisMode.OnCollisionTop = "none";
            thisMode.OnCondition = "none";
            thisMode.OnConditionCounter = "none";
            thisMode.OnConditionOperator = "greater than";
            thisMode.OnConditionValue = 0;
            thisMode.OnDamaged = "none";
            thisMode.OnHitByRad = "";
            // The same deadStart / 25 pair appears in idle, attack and attackCooldown. Whichever
            // of the three live modes is current, the hit-point field names the fourth mode.
            thisMode.OnHitPointPercent = "deadStart";
            thisMode.OnHitPointPercentValue = 25;
            thisMode.OnHitRad = "none";
            thisMode.OnXPixelsAwayRad = "none";
            thisMode.OnXPixelsAwayRadBack = true;
            thisMode.OnXPixelsAwayRadFront = true;
            thisMode.OnXPixelsAwayRadValue = 0;
            // Second field in this mode that names attack. Its Front and Back flags are both true
            // and its value is 250, while the timer route above uses 3000.
            thisMode.OnXPixelsFromRad = "attack";
            thisMode.OnXPixelsFromRadBack = true;
            thisMode.OnXPixelsFromRadFront = true;
            thisMode.OnXPixelsFromRadValue = 250;
            thisMode.OnYPixelsAwayRad = "none";
            thisMode.OnYPixelsAwayRadAbove = true;
            thisMode.OnYPixelsAwayRadBelow = true;
            thisMode.OnYPixelsAwayRadValue = 0;
            thisMode.OnYPixelsFromRad = "none";
            thisMode.OnYPixelsFromRadAbove = true;
            thisMode.OnYPixelsFromRadBelow = true;
            thisMode.OnYPixelsFromRadValue = 0;
            thisMode.SpawnAfterXMilliseconds = "none";
            thisMode.SpawnAfterXMillisecondsDirection = "same";
            thisMode.SpawnAfterXMillisecondsOffsetX = 0;
            thisMode.SpawnAfterXMillisecondsOffsetY = 0;
            thisMode.SpawnAfterXMillisecondsSound = "None";
            thisMode.SpawnAfterXMillisecondsValue = 0;
            thisMode.SpawnAfterXMillisecondsX = -1;
            thisMode.SpawnAfterXMillisecondsY = -1;
            thisMode.TurnAwayFromRad = false;
            // Every mode parses the same "vulnerable" member case-insensitively. A missing member
            // throws ArgumentException, just as for ScrapType above.
            thisMode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability),"vulnerable", true);
            thisMode.XFollowRad = false;
            thisMode.XReverseAtEdge = false;
            thisMode.XReverseAtScreenEdge = false;
            // idle uses three movement values: XReverseOnCollision true, XSpeed 40 and XSpeedMax
            // 2. deadEnd repeats all three, while attack and attackCooldown set the speeds to 0
            // and reversal to false.
            thisMode.XReverseOnCollision = true;
            thisMode.XReverseOnDamage = false;
            thisMode.XReverseOnHitRad = false;
            thisMode.XSinPeriod = 0f;
            thisMode.XSinRadius = 0f;
            thisMode.XSpeed = 40f;
            thisMode.XSpeedMax = 2f;
            thisMode.YFollowRad = false;
            thisMode.YReverseAtEdge = false;
            thisMode.YReverseAtScreenEdge = false;
            thisMode.YReverseOnCollision = false;
            thisMode.YReverseOnDamage = false;
            thisMode.YReverseOnHitRad = false;
            thisMode.YSinPeriod = 0f;
            thisMode.YSinRadius = 0f;
            thisMode.YSpeed = 0f;
            thisMode.YSpeedMax = 0f;
            thisMode.AlwaysFaceRight = false;
            thisMode.IsLightSource = false;

            // The key is "mode" + "idle" + "count". Keep the key in step with the ID if the ID is
            // renamed, matching the pattern used for the other four modes.
            returnEnemy.Counters.Add("modeidlecount", 0);
            returnEnemy.Modes.Add(thisMode);

            // Second mode, with ID attack and animation attack, and all speeds at zero. After
            // AfterXMillisecondsValue 1000 it names attackCooldown. Within the same mode it also
            // names an "enemies:" spawn target at value 850.
            var thisMode2 = new EnemyMode();

            thisMode2.ActAsCollisionTile = false;
            thisMode2.AfterXMilliseconds = "attackCooldown";
            thisMode2.AfterXMillisecondsValue = 1000;
            thisMode2.AlwaysFaceLeft = false;
            thisMode2.AlwaysFaceRad = false;
            thisMode2.AnimationName = "attack";
            thisMode2.HasGravity = true;
            thisMode2.ID = "attack";
            thisMode2.IgnoreWorldCollisions = false;
            thisMode2.JumpForce = 0f;
            thisMode2.JumpInterval = 0;
            thisMode2.JumpTime = 0;
            thisMode2.LoopAnimation = true;
            thisMode2.MoveToDoneMode = "none";
            thisMode2.MoveToMilliseconds = 1000;
            thisMode2.MoveToX = -1;
            thisMode2.MoveToY = -1;
            thisMode2.OnAnimationEnded = "none";
            thisMode2.OnCollisionBottom = "none";
            thisMode2.OnCollisionLeft = "none";
            thisMode2.OnCollisionRight = "none";
            thisMode2.OnCollisionTop = "none";
            thisMode2.OnCondition = "none";
            thisMode2.OnConditionCounter = "none";
            thisMode2.OnConditionOperator = "none";
            thisMode2.OnConditionValue = 0;
            thisMode2.OnDamaged = "none";
            thisMode2.OnHitByRad = "";
            thisMode2.OnHitPointPercent = "deadStart";
            thisMode2.OnHitPointPercentValue = 25;
            thisMode2.OnHitRad = "none";
            thisMode2.OnXPixelsAwayRad = "none";
            thisMode2.OnXPixelsAwayRadBack = true;
            thisMode2.OnXPixelsAwayRadFront = true;
            thisMode2.OnXPixelsAwayRadValue = 0;
            thisMode2.OnXPixelsFromRad = "none";
            thisMode2.OnXPixelsFromRadBack = true;
            thisMode2.OnXPixelsFromRadFront = true;
            thisMode2.OnXPixelsFromRadValue = 0;
            thisMode2.OnYPixelsAwayRad = "none";
            thisMode2.OnYPixelsAwayRadAbove = true;
            thisMode2.OnYPixelsAwayRadBelow = true;
            thisMode2.OnYPixelsAwayRadValue = 0;
            thisMode2.OnYPixelsFromRad = "none";
            thisMode2.OnYPixelsFromRadAbove = true;
            thisMode2.OnYPixelsFromRadBelow = true;
            thisMode2.OnYPixelsFromRadValue = 0;
            // The spawn value of 850 sits below the mode's own 1000 timer: 1000 - 850 = 150.
            // Raising 850 to 1000 or more, or lowering the 1000, changes which of the two values
            // is reached first.
            thisMode2.SpawnAfterXMilliseconds = "enemies:1010";
            thisMode2.SpawnAfterXMillisecondsDirection = "same";
            thisMode2.SpawnAfterXMillisecondsOffsetX = 0;
            // The spawn is offset on Y by -40 and on X by 0, with Direction "same". The death
            // modes use OffsetX -20 and OffsetY 0 instead.
            thisMode2.SpawnAfterXMillisecondsOffsetY = -40;
            thisMode2.SpawnAfterXMillisecondsSound = "None";
            thisMode2.SpawnAfterXMillisecondsValue = 850;
            thisMode2.SpawnAfterXMillisecondsX = -1;
            thisMode2.SpawnAfterXMillisecondsY = -1;
            thisMode2.TurnAwayFromRad = false;
            thisMode2.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            thisMode2.XFollowRad = false;
            thisMode2.XReverseAtEdge = false;
            thisMode2.XReverseAtScreenEdge = false;
            thisMode2.XReverseOnCollision = false;
            thisMode2.XReverseOnDamage = false;
            thisMode2.XReverseOnHitRad = false;
            thisMode2.XSinPeriod = 0f;
            thisMode2.XSinRadius = 0f;
            thisMode2.XSpeed = 0f;
            thisMode2.XSpeedMax = 0f;
            thisMode2.YFollowRad = false;
            thisMode2.YReverseAtEdge = false;
            thisMode2.YReverseAtScreenEdge = false;
            thisMode2.YReverseOnCollision = false;
            thisMode2.YReverseOnDamage = false;
            thisMode2.YReverseOnHitRad = false;
            thisMode2.YSinPeriod = 0f;
            thisMode2.YSinRadius = 0f;
            thisMode2.YSpeed = 0f;
            thisMode2.YSpeedMax = 0f;
            thisMode2.AlwaysFaceRight = false;
            thisMode2.IsLightSource = false;

            // The key is "mode" + "attack" + "count", in the same pattern as the idle key above.
            returnEnemy.Counters.Add("modeattackcount", 0);
            returnEnemy.Modes.Add(thisMode2);

            // Third mode, with ID attackCooldown, which plays the "idle" animation and names idle
            // after 1000. This closes the loop. If idle leaves by its timer, one cycle totals 3000
            // + 1000 + 1000 = 5000.
            var thisMode3 = new EnemyMode();

            thisMode3.ActAsCollisionTile = false;
            thisMode3.AfterXMilliseconds = "idle";
            thisMode3.AfterXMillisecondsValue = 1000;
            thisMode3.AlwaysFaceLeft = false;
            thisMode3.AlwaysFaceRad = false;
            thisMode3.AnimationName = "idle";
            thisMode3.HasGravity = true;
            // The ID differs from the AnimationName set above. Transitions match against this ID
            // string, and the animation is chosen by AnimationName.
            thisMode3.ID = "attackCooldown";
            thisMode3.IgnoreWorldCollisions = false;
            thisMode3.JumpForce = 0f;
            thisMode3.JumpInterval = 0;
            thisMode3.JumpTime = 0;
            thisMode3.LoopAnimation = true;
            thisMode3.MoveToDoneMode = "none";
            thisMode3.MoveToMilliseconds = 1000;
            thisMode3.MoveToX = -1;
            thisMode3.MoveToY = -1;
            thisMode3.OnAnimationEnded = "none";
            thisMode3.OnCollisionBottom = "none";
            thisMode3.OnCollisionLeft = "none";
            thisMode3.OnCollisionRight = "none";
            thisMode3.OnCollisionTop = "none";
            thisMode3.OnCondition = "none";
            thisMode3.OnConditionCounter = "none";
            thisMode3.OnConditionOperator = "none";
            thisMode3.OnConditionValue = 0;
            thisMode3.OnDamaged = "none";
            thisMode3.OnHitByRad = "";
            thisMode3.OnHitPointPercent = "deadStart";
            thisMode3.OnHitPointPercentValue = 25;
            thisMode3.OnHitRad = "none";
            thisMode3.OnXPixelsAwayRad = "none";
            thisMode3.OnXPixelsAwayRadBack = true;
            thisMode3.OnXPixelsAwayRadFront = true;
            thisMode3.OnXPixelsAwayRadValue = 0;
            thisMode3.OnXPixelsFromRad = "none";
            thisMode3.OnXPixelsFromRadBack = true;
            thisMode3.OnXPixelsFromRadFront = true;
            thisMode3.OnXPixelsFromRadValue = 50;
            thisMode3.OnYPixelsAwayRad = "none";
            thisMode3.OnYPixelsAwayRadAbove = true;
            thisMode3.OnYPixelsAwayRadBelow = true;
            thisMode3.OnYPixelsAwayRadValue = 0;
            thisMode3.OnYPixelsFromRad = "none";
            thisMode3.OnYPixelsFromRadAbove = true;
            thisMode3.OnYPixelsFromRadBelow = true;
            thisMode3.OnYPixelsFromRadValue = 0;
            thisMode3.SpawnAfterXMilliseconds = "none";
            thisMode3.SpawnAfterXMillisecondsDirection = "none";
            thisMode3.SpawnAfterXMillisecondsOffsetX = 0;
            thisMode3.SpawnAfterXMillisecondsOffsetY = 0;
            thisMode3.SpawnAfterXMillisecondsSound = "none";
            thisMode3.SpawnAfterXMillisecondsValue = 0;
            thisMode3.SpawnAfterXMillisecondsX = -1;
            thisMode3.SpawnAfterXMillisecondsY = -1;
            thisMode3.TurnAwayFromRad = false;
            thisMode3.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            thisMode3.XFollowRad = false;
            thisMode3.XReverseAtEdge = false;
            thisMode3.XReverseAtScreenEdge = false;
            thisMode3.XReverseOnCollision = false;
            thisMode3.XReverseOnDamage = false;
            thisMode3.XReverseOnHitRad = false;
            thisMode3.XSinPeriod = 0f;
            thisMode3.XSinRadius = 0f;
            thisMode3.XSpeed = 0f;
            thisMode3.XSpeedMax = 0f;
            thisMode3.YFollowRad = false;
            thisMode3.YReverseAtEdge = false;
            thisMode3.YReverseAtScreenEdge = false;
            thisMode3.YReverseOnCollision = false;
            thisMode3.YReverseOnDamage = false;
            thisMode3.YReverseOnHitRad = false;
            thisMode3.YSinPeriod = 0f;
            thisMode3.YSinRadius = 0f;
            thisMode3.YSpeed = 0f;
            thisMode3.YSpeedMax = 0f;
            thisMode3.AlwaysFaceRight = false;
            thisMode3.IsLightSource = false;

            // For the camel-case ID attackCooldown the lowercased key is modeattackcooldowncount.
            returnEnemy.Counters.Add("modeattackcooldowncount", 0);
            returnEnemy.Modes.Add(thisMode3);


            // Fourth mode, with ID deadStart, which is the target of the hit-point fields in the
            // first three modes. AfterXMilliseconds is "none". The move onward is named only
            // through OnAnimationEnded, which points to deadEnd. HasGravity is false only in this
            // mode.
            var thisMode4 = new EnemyMode();

            thisMode4.ActAsCollisionTile = false;
            thisMode4.AfterXMilliseconds = "none";
            thisMode4.AfterXMillisecondsValue = 3000;
            thisMode4.AlwaysFaceLeft = false;
            thisMode4.AlwaysFaceRad = false;
            thisMode4.AnimationName = "deadStart";
            thisMode4.HasGravity = false;
            thisMode4.ID = "deadStart";
            thisMode4.IgnoreWorldCollisions = false;
            thisMode4.JumpForce = 0f;
            thisMode4.JumpInterval = 0;
            thisMode4.JumpTime = 0;
            // LoopAnimation is false both here and in deadEnd, while the three live modes loop.
            // This mode is the only one whose OnAnimationEnded names another mode.
            thisMode4.LoopAnimation = false;
            thisMode4.MoveToDoneMode = "none";
            thisMode4.MoveToMilliseconds = 1000;
            thisMode4.MoveToX = -1;
            thisMode4.MoveToY = -1;
            thisMode4.OnAnimationEnded = "deadEnd";
            thisMode4.OnCollisionBottom = "none";
            thisMode4.OnCollisionLeft = "none";
            thisMode4.OnCollisionRight = "none";
            thisMode4.OnCollisionTop = "none";
            thisMode4.OnCondition = "none";
            thisMode4.OnConditionCounter = "none";
            thisMode4.OnConditionOperator = "none";
            thisMode4.OnConditionValue = 0;
            thisMode4.OnDamaged = "none";
            thisMode4.OnHitByRad = "";
            // Both deadStart and deadEnd set this to "none" with value 0. Neither dying mode names
            // deadStart again through its hit-point field.
            thisMode4.OnHitPointPercent = "none";
            thisMode4.OnHitPointPercentValue = 0;
            thisMode4.OnHitRad = "none";
            thisMode4.OnXPixelsAwayRad = "none";
            thisMode4.OnXPixelsAwayRadBack = true;
            thisMode4.OnXPixelsAwayRadFront = true;
            thisMode4.OnXPixelsAwayRadValue = 0;
            thisMode4.OnXPixelsFromRad = "none";
            thisMode4.OnXPixelsFromRadBack = true;
            thisMode4.OnXPixelsFromRadFront = true;
            thisMode4.OnXPixelsFromRadValue = 250;
            thisMode4.OnYPixelsAwayRad = "none";
            thisMode4.OnYPixelsAwayRadAbove = true;
            thisMode4.OnYPixelsAwayRadBelow = true;
            thisMode4.OnYPixelsAwayRadValue = 0;
            thisMode4.OnYPixelsFromRad = "none";
            thisMode4.OnYPixelsFromRadAbove = true;
            thisMode4.OnYPixelsFromRadBelow = true;
            thisMode4.OnYPixelsFromRadValue = 0;
            // Uses the same "enemies:" target as attack, but with Direction "opposite", OffsetX
            // -20, value 30 and sound smallDeath. smallDeath is also the enemy-level DeathSound
            // set earlier.
            thisMode4.SpawnAfterXMilliseconds = "enemies:1010";
            thisMode4.SpawnAfterXMillisecondsDirection = "opposite";
            thisMode4.SpawnAfterXMillisecondsOffsetX = -20;
            thisMode4.SpawnAfterXMillisecondsOffsetY = 0;
            thisMode4.SpawnAfterXMillisecondsSound = "smallDeath";
            thisMode4.SpawnAfterXMillisecondsValue = 30;
            thisMode4.SpawnAfterXMillisecondsX = -1;
            thisMode4.SpawnAfterXMillisecondsY = -1;
            thisMode4.TurnAwayFromRad = false;
            thisMode4.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            thisMode4.XFollowRad = false;
            thisMode4.XReverseAtEdge = false;
            thisMode4.XReverseAtScreenEdge = false;
            thisMode4.XReverseOnCollision = false;
            thisMode4.XReverseOnDamage = false;
            thisMode4.XReverseOnHitRad = false;
            thisMode4.XSinPeriod = 0f;
            thisMode4.XSinRadius = 0f;
            thisMode4.XSpeed = 0f;
            thisMode4.XSpeedMax = 0f;
            thisMode4.YFollowRad = false;
            thisMode4.YReverseAtEdge = false;
            thisMode4.YReverseAtScreenEdge = false;
            thisMode4.YReverseOnCollision = false;
            thisMode4.YReverseOnDamage = false;
            thisMode4.YReverseOnHitRad = false;
            thisMode4.YSinPeriod = 0f;
            thisMode4.YSinRadius = 0f;
            thisMode4.YSpeed = 0f;
            thisMode4.YSpeedMax = 0f;
            thisMode4.AlwaysFaceRight = false;
            thisMode4.IsLightSource = false;

            // The lowercased form of deadStart gives modedeadstartcount.
            returnEnemy.Counters.Add("modedeadstartcount", 0);
            returnEnemy.Modes.Add(thisMode4);


            // Fifth and last mode, with ID deadEnd. Of the five modes, only deadStart names this
            // ID, through OnAnimationEnded. It plays "dead" without looping, turns gravity back
            // on, and names no other mode in any transition field.
            var thisMode5 = new EnemyMode();

            thisMode5.ActAsCollisionTile = false;
            thisMode5.AfterXMilliseconds = "none";
            thisMode5.AfterXMillisecondsValue = 3000;
            thisMode5.AlwaysFaceLeft = false;
            thisMode5.AlwaysFaceRad = false;
            thisMode5.AnimationName = "dead";
            thisMode5.HasGravity = true;
            thisMode5.ID = "deadEnd";
            thisMode5.IgnoreWorldCollisions = false;
            thisMode5.JumpForce = 0f;
            thisMode5.JumpInterval = 0;
            thisMode5.JumpTime = 0;
            thisMode5.LoopAnimation = false;
            thisMode5.MoveToDoneMode = "none";
            thisMode5.MoveToMilliseconds = 1000;
            thisMode5.MoveToX = -1;
            thisMode5.MoveToY = -1;
            thisMode5.OnAnimationEnded = "none";
            thisMode5.OnCollisionBottom = "none";
            thisMode5.OnCollisionLeft = "none";
            thisMode5.OnCollisionRight = "none";
            thisMode5.OnCollisionTop = "none";
            thisMode5.OnCondition = "none";
            thisMode5.OnConditionCounter = "none";
            thisMode5.OnConditionOperator = "none";
            thisMode5.OnConditionValue = 0;
            thisMode5.OnDamaged = "none";
            thisMode5.OnHitByRad = "";
            thisMode5.OnHitPointPercent = "none";
            thisMode5.OnHitPointPercentValue = 0;
            thisMode5.OnHitRad = "none";
            thisMode5.OnXPixelsAwayRad = "none";
            thisMode5.OnXPixelsAwayRadBack = true;
            thisMode5.OnXPixelsAwayRadFront = true;
            thisMode5.OnXPixelsAwayRadValue = 0;
            thisMode5.OnXPixelsFromRad = "none";
            thisMode5.OnXPixelsFromRadBack = true;
            thisMode5.OnXPixelsFromRadFront = true;
            thisMode5.OnXPixelsFromRadValue = 250;
            thisMode5.OnYPixelsAwayRad = "none";
            thisMode5.OnYPixelsAwayRadAbove = true;
            thisMode5.OnYPixelsAwayRadBelow = true;
            thisMode5.OnYPixelsAwayRadValue = 0;
            thisMode5.OnYPixelsFromRad = "none";
            thisMode5.OnYPixelsFromRadAbove = true;
            thisMode5.OnYPixelsFromRadBelow = true;
            thisMode5.OnYPixelsFromRadValue = 0;
            // Repeats deadStart's spawn target, offset and value of 30. The differences are
            // Direction "same" instead of "opposite" and sound "explosion" instead of smallDeath.
            thisMode5.SpawnAfterXMilliseconds = "enemies:1010";
            thisMode5.SpawnAfterXMillisecondsDirection = "same";
            thisMode5.SpawnAfterXMillisecondsOffsetX = -20;
            thisMode5.SpawnAfterXMillisecondsOffsetY = 0;
            thisMode5.SpawnAfterXMillisecondsSound = "explosion";
            thisMode5.SpawnAfterXMillisecondsValue = 30;
            thisMode5.SpawnAfterXMillisecondsX = -1;
            thisMode5.SpawnAfterXMillisecondsY = -1;
            thisMode5.TurnAwayFromRad = false;
            thisMode5.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            thisMode5.XFollowRad = false;
            thisMode5.XReverseAtEdge = false;
            thisMode5.XReverseAtScreenEdge = false;
            // Movement values are copied from idle: XReverseOnCollision true, XSpeed 40 and
            // XSpeedMax 2. The two dying modes therefore differ in motion as well as in animation
            // and gravity.
            thisMode5.XReverseOnCollision = true;
            thisMode5.XReverseOnDamage = false;
            thisMode5.XReverseOnHitRad = false;
            thisMode5.XSinPeriod = 0f;
            thisMode5.XSinRadius = 0f;
            thisMode5.XSpeed = 40f;
            thisMode5.XSpeedMax = 2f;
            thisMode5.YFollowRad = false;
            thisMode5.YReverseAtEdge = false;
            thisMode5.YReverseAtScreenEdge = false;
            thisMode5.YReverseOnCollision = false;
            thisMode5.YReverseOnDamage = false;
            thisMode5.YReverseOnHitRad = false;
            thisMode5.YSinPeriod = 0f;
            thisMode5.YSinRadius = 0f;
            thisMode5.YSpeed = 0f;
            thisMode5.YSpeedMax = 0f;
            thisMode5.AlwaysFaceRight = false;
            thisMode5.IsLightSource = false;

            // modedeadendcount is the fifth per-mode key. Including the four added after
            // construction, Counters gains nine keys in this method.
            returnEnemy.Counters.Add("modedeadendcount", 0);
            returnEnemy.Modes.Add(thisMode5);

            // Modes holds the five modes in insertion order: idle, attack, attackCooldown,
            // deadStart, deadEnd.
            return returnEnemy;

        }
    }
}
